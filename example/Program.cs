using System;
using System.Windows.Forms;
using GAwireMS;

// Does the host's part for the PunktEdit dialog: fills the fields, shows it, and once it is
// hidden prints the answer code and the field values.
internal static class Program
{
	[STAThread]
	private static void Main()
	{
		using (PunktEdit dialog = new PunktEdit())
		{
			dialog.textBox6.Text = "17";
			dialog.textBox1.Text = "250";
			dialog.textBox2.Text = "6.50";
			dialog.textBox8.Text = "5.50";
			dialog.textBox9.Text = "1.20";
			dialog.comboBox1.Items.AddRange(new object[] { "Mast 17 links", "Mast 17 rechts", "Quertragwerk 18" });
			dialog.ShowDialog();
			Console.WriteLine("antwort = " + dialog.antwort);
			Console.WriteLine("Punkt-Nr. = " + dialog.textBox6.Text);
			Console.WriteLine("Gewicht = " + dialog.textBox1.Text);
			Console.WriteLine("Z = " + dialog.textBox2.Text);
			Console.WriteLine("Z-Toleranz = " + dialog.textBox3.Text);
			Console.WriteLine("Winkel-Freigabe XY = " + dialog.textBox4.Text);
			Console.WriteLine("Vorgabe Z = " + dialog.textBox5.Text);
			Console.WriteLine("Auswahl = " + dialog.textBox10.Text);
		}
	}
}
