using System;
using System.Globalization;
using System.Windows.Forms;
using GAwireMS;
using Xunit;

// The dialog as the host uses it (see example/): fill the public fields, show it, click, read
// antwort and the fields back. Numbers are typed with a dot, also under a German culture.
public class PunktEditTests : IDisposable
{
	private readonly CultureInfo kultur = CultureInfo.CurrentCulture;
	private readonly PunktEdit dialog = new PunktEdit();

	public PunktEditTests()
	{
		CultureInfo.CurrentCulture = new CultureInfo("de-DE");
	}

	public void Dispose()
	{
		this.dialog.Dispose();
		CultureInfo.CurrentCulture = this.kultur;
	}

	private T Element<T>(string name) where T : Control
	{
		return (T)this.dialog.Controls.Find(name, true)[0];
	}

	private void Klicken(string button)
	{
		this.Element<Button>(button).PerformClick();
	}

	[Fact]
	public void Opens_with_the_texts_of_frame_3_its_title_and_its_icon()
	{
		this.dialog.Show();
		string[] namen = { "button1", "label1", "label2", "checkBox1", "label3", "label4", "label5", "checkBox2", "checkBox3", "label6", "label7", "checkBox4", "button3", "label8", "button4", "label9", "radioButton5", "radioButton4", "radioButton3", "radioButton2", "radioButton1", "button5", "button6", "button7", "button8", "label10", "label11", "button9", "label13", "button10", "button11", "button12" };
		for (int i = 0; i < namen.Length; i++)
		{
			Assert.Equal(Module1.message_string(3, i + 1), this.Element<Control>(namen[i]).Text);
		}
		Assert.Equal("abbruch", this.Element<Button>("button2").Text);
		Assert.Equal("PunktEdit", this.dialog.Text);
		Assert.Equal(16, this.dialog.Icon.Width);
		Assert.Equal(0, this.dialog.Icon.ToBitmap().GetPixel(8, 8).A);
	}

	[Theory]
	[InlineData("radioButton1", true, true, false, false)]
	[InlineData("radioButton2", false, false, true, true)]
	[InlineData("radioButton3", false, false, true, true)]
	[InlineData("radioButton4", true, false, false, true)]
	[InlineData("radioButton5", true, false, true, true)]
	public void A_role_sets_all_four_check_boxes_and_the_role_left_sets_none(string rolle, bool zFrei, bool keinKnoten, bool fdTs, bool xyFrei)
	{
		this.dialog.Show();
		// Another role first: leaving it must not put its preset back.
		this.Element<RadioButton>(rolle == "radioButton4" ? "radioButton1" : "radioButton4").Checked = true;
		this.dialog.checkBox1.Checked = !zFrei;
		this.dialog.checkBox2.Checked = !keinKnoten;
		this.dialog.checkBox3.Checked = !fdTs;
		this.dialog.checkBox4.Checked = !xyFrei;
		this.Element<RadioButton>(rolle).PerformClick();
		Assert.Equal(new[] { zFrei, keinKnoten, fdTs, xyFrei }, new[] { this.dialog.checkBox1.Checked, this.dialog.checkBox2.Checked, this.dialog.checkBox3.Checked, this.dialog.checkBox4.Checked });
	}

	[Fact]
	public void The_contact_wire_role_takes_Z_as_preset_and_resets_the_tolerance()
	{
		this.dialog.Show();
		this.dialog.textBox2.Text = "6.50";
		this.dialog.textBox3.Text = "0.2";
		this.Element<RadioButton>("radioButton5").PerformClick();
		Assert.Equal("6.50", this.dialog.textBox5.Text);
		Assert.Equal("0.01", this.dialog.textBox3.Text);
	}

	[Fact]
	public void Z_tools_copy_Z_and_step_the_tolerance_by_1_cm()
	{
		this.dialog.Show();
		this.dialog.textBox8.Text = "5.50";
		this.Klicken("button4");
		Assert.Equal("5.50", this.dialog.textBox2.Text);
		this.Klicken("button5");
		Assert.Equal("5.50", this.dialog.textBox5.Text);
		this.Klicken("button6");
		this.Klicken("button7");
		this.Klicken("button7");
		Assert.Equal("0.03", this.dialog.textBox3.Text);
		this.Klicken("button8");
		Assert.Equal("0.02", this.dialog.textBox3.Text);
		this.dialog.textBox3.Text = "";
		this.Klicken("button8");
		Assert.Equal("-0.01", this.dialog.textBox3.Text);
		this.dialog.textBox3.Text = "1cm";
		this.Klicken("button7");
		Assert.Equal("0.01", this.dialog.textBox3.Text);
	}

	[Fact]
	public void The_angle_seen_from_the_track_axis_goes_to_the_label_and_the_XY_field()
	{
		this.dialog.Show();
		// From (0, 0) to (−2, 1): 180° − atan(1/2).
		this.dialog.textBox9.Text = "-2.0";
		this.dialog.textBox8.Text = "1.0";
		this.Klicken("button9");
		Assert.Equal(153.434949, double.Parse(this.dialog.label12.Text, CultureInfo.InvariantCulture), 6);
		Assert.Equal("", this.dialog.textBox4.Text);
		this.Klicken("button3");
		Assert.Equal(153.434949, double.Parse(this.dialog.textBox4.Text, CultureInfo.InvariantCulture), 6);
	}

	[Theory]
	[InlineData("button1", 10)]
	[InlineData("button10", 1)]
	[InlineData("button11", 2)]
	[InlineData("button12", 3)]
	[InlineData("button2", 0)]
	public void Each_accept_button_and_cancel_end_the_dialog_with_its_code(string button, int antwort)
	{
		this.dialog.antwort = -1;
		this.dialog.textBox1.Text = "250";
		this.dialog.Shown += (sender, e) => this.Klicken(button);
		// Should the button not end it, the dialog is closed after 3 s and the test fails.
		bool abgelaufen = false;
		using (Timer notaus = new Timer { Interval = 3000, Enabled = true })
		{
			notaus.Tick += (sender, e) =>
			{
				abgelaufen = true;
				this.dialog.Close();
			};
			this.dialog.ShowDialog();
		}
		Assert.False(abgelaufen);
		Assert.False(this.dialog.Visible);
		Assert.Equal(antwort, this.dialog.antwort);
		Assert.Equal("250", this.dialog.textBox1.Text);
	}

	[Fact]
	public void The_chosen_list_entry_goes_into_the_field_above()
	{
		this.dialog.Show();
		this.dialog.comboBox1.Items.AddRange(new object[] { "Mast 17 links", "Mast 17 rechts" });
		this.dialog.comboBox1.SelectedIndex = 1;
		Assert.Equal("Mast 17 rechts", this.dialog.textBox10.Text);
	}
}
