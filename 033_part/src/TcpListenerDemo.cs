using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

class TcpListenerDemo {

static void Main()
{

  TcpListener listener = null;
  int port = 13000;

  // localhost ist der eigene Rechner
  IPAddress ip = Dns.GetHostEntry("localhost").AddressList[0];

  TcpClient client = null;
  NetworkStream ns = null;
  try {
    // The port-only constructor is obsolete but binds every local address; the resolved ip above
    // is only printed.
    listener = new TcpListener(port);     // wartet automatisch ueber alle IP-Nummern
    listener.Start();                     // auf Port 13000

    Console.WriteLine("Zeitserver lauscht seit " + DateTime.Now +
                      " (IP: " + ip + ", Port: " + port + ")");
    while (true) {
      client = listener.AcceptTcpClient(); // wartet auf Anfrage (Blockade)
      try {
      Console.WriteLine("\n" + DateTime.Now + " Anfrage von\n" +
                        "  IP-Nummer:\t" + 
                        (client.Client.RemoteEndPoint as IPEndPoint).Address + 
                        "\n  Port:   \t" +
                        (client.Client.RemoteEndPoint as IPEndPoint).Port);

      ns = client.GetStream();

      // ToString uses the server's current culture, so the text format depends on the host
      // settings.
      Byte[] teilnehmerDaten =
      Encoding.ASCII.GetBytes(DateTime.Now.ToString());
      ns.Write(teilnehmerDaten, 0, teilnehmerDaten.Length);

      // Half-closing the send side first lets the peer read the whole timestamp and then see end
      // of stream, before Close releases the socket.
      client.Client.Shutdown(SocketShutdown.Send);
      client.Close();
      }
      // A client that drops or resets the connection ends only its own request, not the server.
      catch (Exception e) {
        Console.WriteLine(e);
        client.Close();
      }
    }
  }
  catch (Exception e) {
    Console.WriteLine(e);
    listener.Stop();
    Console.ReadLine();
  }
}}
