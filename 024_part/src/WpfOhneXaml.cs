/*
 * Shows a 300 by 100 WPF window built in code, without XAML.
 */
using System;
using System.Windows;

internal class WpfOhneXaml : Window {
	WpfOhneXaml() {
		Title = "WPF ohne XAML";
		Width = 300;
		Height = 100;
	}//constr
	
	/// <summary>
	/// WPF requires a single-threaded apartment thread.
	/// </summary>
	[STAThread]static void Main() {
		var app = new Application();
		var window = new WpfOhneXaml();
		app.Run(window);
	}//Main
}//class
