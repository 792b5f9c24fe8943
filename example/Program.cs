using System;
using System.Windows.Forms;

namespace Example {

	/// <summary>
	/// Starts the example wizard.
	/// </summary>
	public static class Program {

		/// <summary>
		/// Shows the example wizard and prints its result and the entered name.
		/// </summary>
		[STAThread]
		public static void Main() {
			ExampleWizardForm form = new ExampleWizardForm();
			DialogResult result = form.ShowDialog();
			Console.WriteLine("Result: " + result);
			Console.WriteLine("Name: " + form.EnteredName);
		}

	}

}
