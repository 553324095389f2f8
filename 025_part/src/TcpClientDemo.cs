using System;
using System.Net.Sockets;
using System.Text;

class TcpClientDemo {
	static void Main() {

		String server = "localhost";	//Server name
		int port = 13000;				//Port
		TcpClient client = null;
		try {
				client = new TcpClient(server, port);			//Client with serverName and port
				NetworkStream stream = client.GetStream();		//Network-stream for reading
				byte[] bytes = new byte[48];
				stream.ReadTimeout = 1000;	// one second in milliseconds
				// A single Read returns whatever has arrived, up to 48 bytes; a longer or split
				// reply is cut off. No data within one second throws and lands in the catch.
				Int32 bytesRead = stream.Read( bytes, 0, bytes.Length);	//get message in a buffer
				String dateTime = Encoding.ASCII.GetString(bytes, 0, bytesRead);//Buffer to ASCII
				Console.WriteLine("Datum und Zeit von {0}: {1}",server, dateTime);
		}
		catch (Exception e) {Console.WriteLine(e);} //Wenn Verbindung nicht geht, dann Fehler-Meldung
		finally {
			// Null when the constructor failed to connect.
			if (client != null) client.Close();	//Verbindung freigeben wenn Geöffnet
		}
		Console.ReadLine();	//Warte
	}
}	
