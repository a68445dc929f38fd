/*
 * Dialog window that, once loaded, reads license.txt as plain text into a new FlowDocument and
 * shows it in AgreementReader.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using HibernatingRhinos.Profiler.Client.Controls;

namespace HibernatingRhinos.Profiler.Client.Views
{
	/// <summary>
	/// Interaction logic for LicenseAgreementView.xaml
	/// </summary>
	public partial class LicenseAgreementView : DialogWindow
	{
		public LicenseAgreementView()
		{
			InitializeComponent();
			Loaded += LoadLicenseText;
		}

		private void LoadLicenseText(object s, RoutedEventArgs e)
		{
			var doc = new FlowDocument();
			// The file is found under the application's base directory rather than the working
			// directory, so the launch location does not change which file is read.
			var licenseFilePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "license.txt");
			using (var stream = System.IO.File.OpenRead(licenseFilePath))
			{
				var range = new TextRange(doc.ContentStart, doc.ContentEnd);
				range.Load(stream, DataFormats.Text);
			}
			AgreementReader.Document = doc;
		}
	}
}
