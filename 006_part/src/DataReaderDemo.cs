/*
 * Prints each CompanyName from the Customers table of an attached database file, then waits for
 * Enter. The reader is opened with CloseConnection, so closing it also closes the connection.
 */
using System;
using System.Data.SqlClient;
internal class DataReaderDemo
{
	static void Main()
	{
		SqlConnection objSQLConnection = new SqlConnection();
		objSQLConnection.ConnectionString =
		 "Data Source=.\\SQLEXPRESS;" +
		 "AttachDbFilename=E:\\Data\\NORTHWND.MDF;" +
		 "Integrated Security=True;" +
		 "User Instance=True";


		SqlCommand objSQLCommand = new SqlCommand
		 ("SELECT CompanyName FROM Customers", objSQLConnection);

		// Stays null if Open or ExecuteReader throws, so the finally block skips closing it.
		SqlDataReader objSQLDataReader = null;

		try
		{
			objSQLConnection.Open();

			objSQLDataReader = objSQLCommand.ExecuteReader(
			 System.Data.CommandBehavior.CloseConnection);

			while (objSQLDataReader.Read())
			{
				// The name indexer returns an object, which WriteLine prints as text.
				Console.WriteLine(objSQLDataReader["CompanyName"]);
			}
		}
		finally
		{
			if (objSQLDataReader != null)
			{
				objSQLDataReader.Close();
			}
			// Closes the connection also when ExecuteReader threw; once closed, Close does nothing.
			objSQLConnection.Close();
		}
		Console.ReadLine();
	}
}
