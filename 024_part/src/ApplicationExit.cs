/*
 * Opens a small WPF window, and at application shutdown shows a thank-you message box captioned
 * with the window's title.
 */
using System;
using System.Windows;

class ApplicationExit : Window
{
	private ApplicationExit()
	{
		this.Title = "Application-Ereignis Exit";
		this.Width = 300;
		this.Height = 100;

	} //ApplicationExit

	private void AppOnExit(object sender, ExitEventArgs e)
	{
		MessageBox.Show("Vielen Dank für den Einsatz dieser Software!",
			this.Title);

	} //AppOnExit

	[STAThread]
	static void Main()
	{
		ApplicationExit window	= new ApplicationExit();
		Application app = new Application();
		// Subscribed before Run, because Run blocks until shutdown, which raises Exit once the
		// window closes.
		app.Exit += new ExitEventHandler(window.AppOnExit);
		app.Run(window);
	}
}
