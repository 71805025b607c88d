/*
 * A modal point-editing dialog: the caller fills the public text boxes and check boxes, shows the
 * form, and after it hides reads antwort together with the edited fields. The four confirm buttons
 * and cancel differ only in the code they store in antwort before hiding the form, so none of them
 * validates or converts the input. Helper buttons work on the text directly. They copy Z values
 * between fields, step the Z tolerance, and compute an angle from the track-axis distance and
 * height through Module1.ugol1. Choosing a point type in the radio group presets the four check
 * boxes, and on Load most captions are replaced with texts from Module1.message_string.
 */
namespace GAwireMS
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class PunktEdit : Form
    {
        /// <summary>
        /// Result code read by the caller once the form is hidden: 10 from button1, 1 from
        /// button10, 2 from button11, 3 from button12, 0 from cancel.
        /// </summary>
        public int antwort;
        /// <summary>
        /// Controls declared public are the ones reachable from outside the form, so the values the
        /// caller reads after the dialog closes must live in these; making one private cuts off
        /// that access.
        /// </summary>
        private Button button1;
        public Button button10;
        public Button button11;
        public Button button12;
        private Button button2;
        private Button button3;
        private Button button4;
        private Button button5;
        private Button button6;
        private Button button7;
        private Button button8;
        private Button button9;
        public CheckBox checkBox1;
        public CheckBox checkBox2;
        public CheckBox checkBox3;
        public CheckBox checkBox4;
        public ComboBox comboBox1;
        private Container components;
        public Label label1;
        private Label label10;
        public Label label11;
        public Label label12;
        public Label label13;
        public Label label14;
        public Label label2;
        public Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        public Label label9;
        private Panel panel1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        public TextBox textBox1;
        public TextBox textBox10;
        public TextBox textBox2;
        public TextBox textBox3;
        public TextBox textBox4;
        public TextBox textBox5;
        public TextBox textBox6;
        public TextBox textBox7;
        public TextBox textBox8;
        public TextBox textBox9;
        protected unsafe double* w1;
        protected unsafe double* w2;
        protected unsafe double* gewicht;

        public PunktEdit()
        {
            // If InitializeComponent throws, the flag stays false and the finally block disposes
            // the half-built form before the exception propagates, releasing the handles created
            // so far.
            bool CompleteCtor = false;
            try
            {
                this.InitializeComponent();
                CompleteCtor = true;
            }
            finally
            {
                if (!CompleteCtor)
                {
                    base.Dispose(true);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // 10 marks the plain confirm and stays distinct from the codes 1 to 3 of the three
            // other confirm buttons, so the caller can tell them apart.
            this.antwort = 10;
            this.ok_read();
        }

        private void button10_Click(object sender, EventArgs e)
        {
            this.antwort = 1;
            this.ok_read();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            this.antwort = 2;
            this.ok_read();
        }

        private void button12_Click(object sender, EventArgs e)
        {
            this.antwort = 3;
            this.ok_read();
        }

        /// <summary>
        /// Ends the dialog the way cancel does, which returns from ShowDialog. The caller then reads
        /// antwort and the fields; nothing is checked here.
        /// </summary>
        private void ok_read()
        {
            base.Visible = false;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Cancel leaves every edited field as typed, so only antwort being 0 tells the caller
            // to ignore them.
            this.antwort = 0;
            base.Visible = false;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Copies the Z coordinate text into the preset Z field unchanged; nothing is parsed,
            // so an invalid entry is copied as it is.
            this.textBox5.Text = this.textBox2.Text;
        }

        /// <summary>
        /// Copies the Z to the track into the Z field as raw text, as button5 does.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            this.textBox2.Text = this.textBox8.Text;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Resets the tolerance instead of stepping it; radioButton5 writes the same default.
            this.textBox3.Text = "0.01";
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Steps go through toleranz_aendern, which parses and reformats, so one press also
            // normalizes the text.
            this.toleranz_aendern(0.01);
        }

        private void button8_Click(object sender, EventArgs e)
        {
            this.toleranz_aendern(-0.01);
        }

        /// <summary>
        /// Raises or lowers the Z tolerance by schritt metres and writes it back in metres with two
        /// decimals, as button6 writes "0.01".
        /// </summary>
        private void toleranz_aendern(double schritt)
        {
            // Example: "0.05" plus 0.01 gives "0.06". An entry with a comma such as "0,05" fails
            // to parse, counts as 0 and becomes "0.01". Nothing stops the value from going below
            // zero, so "0.00" minus 0.01 gives "-0.01".
            double toleranz = this.zahl_lesen(this.textBox3.Text) + schritt;
            this.textBox3.Text = toleranz.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A number typed with a dot as decimal mark; an empty or unreadable entry counts as 0.
        /// </summary>
        private double zahl_lesen(string text)
        {
            double zahl;
            // NumberStyles.Float with the invariant culture accepts surrounding spaces, a sign and
            // an exponent ("1e-2" reads as 0.01), but not a thousands separator, so a comma makes
            // the parse fail.
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out zahl))
            {
                zahl = 0.0;
            }
            return zahl;
        }

        /// <summary>
        /// The angle in degrees of the point seen from the track axis: from (0, 0) to (distance
        /// from the track axis, height over top of rail).
        /// </summary>
        private unsafe double winkel_zum_gleis()
        {
            double winkel = 0.0;
            // The address of the stack local is passed so ugol1 can store its result there; a
            // stack local needs no fixed statement. Both inputs go through zahl_lesen, so an empty
            // field counts as 0.
            Module1.ugol1(&winkel, 0.0, 0.0, this.zahl_lesen(this.textBox9.Text), this.zahl_lesen(this.textBox8.Text));
            return winkel;
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // Invariant formatting keeps a dot as the decimal mark, which matches what zahl_lesen
            // expects if the value is typed back in.
            this.label12.Text = this.winkel_zum_gleis().ToString(CultureInfo.InvariantCulture);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Same angle as button9, but written into textBox4, where it becomes one of the edited
            // values instead of a display label.
            this.textBox4.Text = this.winkel_zum_gleis().ToString(CultureInfo.InvariantCulture);
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Puts the selected item's display text into textBox10, where it can be edited
            // further.
            this.textBox10.Text = this.comboBox1.GetItemText(this.comboBox1.SelectedItem);
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Components are freed first and base.Dispose runs in finally, so the form's own
            // handles are released even if a component throws while disposing.
            if (disposing)
            {
                try
                {
                    this.komponenten_freigeben();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path other managed objects may already be gone, so only the
                // base class cleanup runs.
                base.Dispose(false);
            }
        }

        private void komponenten_freigeben()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        /// <summary>
        /// Gives each control its position, size, tab order and handlers while layout is suspended
        /// until all controls are added. The five radio buttons sit in panel1, so they form their
        /// own group and at most one point type is checked without touching other controls. The
        /// captions set here hold only until sprache_einstellung runs on Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(PunktEdit));
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox2 = new TextBox();
            this.checkBox1 = new CheckBox();
            this.textBox3 = new TextBox();
            this.label3 = new Label();
            this.textBox4 = new TextBox();
            this.textBox5 = new TextBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.checkBox2 = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.textBox6 = new TextBox();
            this.textBox7 = new TextBox();
            this.label6 = new Label();
            this.label7 = new Label();
            this.checkBox4 = new CheckBox();
            this.button2 = new Button();
            this.button3 = new Button();
            this.textBox8 = new TextBox();
            this.label8 = new Label();
            this.button4 = new Button();
            this.label9 = new Label();
            this.panel1 = new Panel();
            this.radioButton5 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.button5 = new Button();
            this.button6 = new Button();
            this.button7 = new Button();
            this.button8 = new Button();
            this.label10 = new Label();
            this.label11 = new Label();
            this.button9 = new Button();
            this.label12 = new Label();
            this.textBox9 = new TextBox();
            this.label13 = new Label();
            this.label14 = new Label();
            this.button10 = new Button();
            this.button11 = new Button();
            this.button12 = new Button();
            this.comboBox1 = new ComboBox();
            this.textBox10 = new TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            Point point = new Point(0x7d, 0x62);
            this.textBox1.Location = point;
            this.textBox1.Name = "textBox1";
            Size size = new Size(0x4f, 0x14);
            this.textBox1.Size = size;
            this.textBox1.TabIndex = 0;
            Point point2 = new Point(0x17, 340);
            this.button1.Location = point2;
            this.button1.Name = "button1";
            Size size2 = new Size(90, 0x1a);
            this.button1.Size = size2;
            this.button1.TabIndex = 1;
            this.button1.Text = "übernehmen";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.label1.AutoSize = true;
            Point point3 = new Point(0x13, 0x62);
            this.label1.Location = point3;
            this.label1.Name = "label1";
            Size size3 = new Size(0x3f, 13);
            this.label1.Size = size3;
            this.label1.TabIndex = 2;
            this.label1.Text = "Gewicht [N]";
            this.label2.AutoSize = true;
            Point point4 = new Point(0x13, 0x79);
            this.label2.Location = point4;
            this.label2.Name = "label2";
            Size size4 = new Size(0x41, 13);
            this.label2.Size = size4;
            this.label2.TabIndex = 3;
            this.label2.Text = "Z-Koord. [m]";
            Point point5 = new Point(0x7d, 0x7c);
            this.textBox2.Location = point5;
            this.textBox2.Name = "textBox2";
            Size size5 = new Size(0x4f, 0x14);
            this.textBox2.Size = size5;
            this.textBox2.TabIndex = 4;
            this.checkBox1.AutoSize = true;
            Point point6 = new Point(0xd8, 0x7f);
            this.checkBox1.Location = point6;
            this.checkBox1.Name = "checkBox1";
            Size size6 = new Size(0x51, 0x11);
            this.checkBox1.Size = size6;
            this.checkBox1.TabIndex = 5;
            this.checkBox1.Text = "Z-Koord.frei";
            this.checkBox1.UseVisualStyleBackColor = true;
            Point point7 = new Point(0x7d, 0xcb);
            this.textBox3.Location = point7;
            this.textBox3.Name = "textBox3";
            Size size7 = new Size(0x4f, 0x14);
            this.textBox3.Size = size7;
            this.textBox3.TabIndex = 6;
            this.label3.AutoSize = true;
            Point point8 = new Point(20, 0xce);
            this.label3.Location = point8;
            this.label3.Name = "label3";
            Size size8 = new Size(0x3a, 13);
            this.label3.Size = size8;
            this.label3.TabIndex = 7;
            this.label3.Text = "Z-Toleranz";
            Point point9 = new Point(0x7d, 0x97);
            this.textBox4.Location = point9;
            this.textBox4.Name = "textBox4";
            Size size9 = new Size(0x4f, 0x14);
            this.textBox4.Size = size9;
            this.textBox4.TabIndex = 8;
            Point point10 = new Point(0x7d, 0xb1);
            this.textBox5.Location = point10;
            this.textBox5.Name = "textBox5";
            Size size10 = new Size(0x4f, 0x14);
            this.textBox5.Size = size10;
            this.textBox5.TabIndex = 9;
            this.label4.AutoSize = true;
            Point point11 = new Point(20, 0x97);
            this.label4.Location = point11;
            this.label4.Name = "label4";
            Size size11 = new Size(0x65, 13);
            this.label4.Size = size11;
            this.label4.TabIndex = 10;
            this.label4.Text = "Winkel-Freigabe XY";
            this.label5.AutoSize = true;
            Point point12 = new Point(0x13, 0xb1);
            this.label5.Location = point12;
            this.label5.Name = "label5";
            Size size12 = new Size(0x4a, 13);
            this.label5.Size = size12;
            this.label5.TabIndex = 11;
            this.label5.Text = "Vorgabe Z [m]";
            this.checkBox2.AutoSize = true;
            Point point13 = new Point(20, 0x4b);
            this.checkBox2.Location = point13;
            this.checkBox2.Name = "checkBox2";
            Size size13 = new Size(0xac, 0x11);
            this.checkBox2.Size = size13;
            this.checkBox2.TabIndex = 12;
            this.checkBox2.Text = "kein Berechnungsknotenpunkt";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox3.AutoSize = true;
            Point point14 = new Point(0xd8, 0x4b);
            this.checkBox3.Location = point14;
            this.checkBox3.Name = "checkBox3";
            Size size14 = new Size(90, 0x11);
            this.checkBox3.Size = size14;
            this.checkBox3.TabIndex = 13;
            this.checkBox3.Text = "FD/TS-Punkt";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new EventHandler(this.checkBox3_CheckedChanged);
            Point point15 = new Point(0x5d, 0x27);
            this.textBox6.Location = point15;
            this.textBox6.Name = "textBox6";
            Size size15 = new Size(0x34, 0x14);
            this.textBox6.Size = size15;
            this.textBox6.TabIndex = 14;
            Point point16 = new Point(0xfc, 0x27);
            this.textBox7.Location = point16;
            this.textBox7.Name = "textBox7";
            Size size16 = new Size(0x36, 0x14);
            this.textBox7.Size = size16;
            this.textBox7.TabIndex = 15;
            this.label6.AutoSize = true;
            Point point17 = new Point(0x18, 0x26);
            this.label6.Location = point17;
            this.label6.Name = "label6";
            Size size17 = new Size(0x34, 13);
            this.label6.Size = size17;
            this.label6.TabIndex = 0x10;
            this.label6.Text = "Punkt-Nr.";
            this.label7.AutoSize = true;
            Point point18 = new Point(0xa9, 0x2a);
            this.label7.Location = point18;
            this.label7.Name = "label7";
            Size size18 = new Size(0x4d, 13);
            this.label7.Size = size18;
            this.label7.TabIndex = 0x11;
            this.label7.Text = "Punkt-Nr.Verb.";
            this.checkBox4.AutoSize = true;
            Point point19 = new Point(0xd8, 0x65);
            this.checkBox4.Location = point19;
            this.checkBox4.Name = "checkBox4";
            Size size19 = new Size(0x58, 0x11);
            this.checkBox4.Size = size19;
            this.checkBox4.TabIndex = 0x12;
            this.checkBox4.Text = "XY-Koord.frei";
            this.checkBox4.UseVisualStyleBackColor = true;
            Point point20 = new Point(0x7d, 0x155);
            this.button2.Location = point20;
            this.button2.Name = "button2";
            Size size20 = new Size(0x5e, 0x19);
            this.button2.Size = size20;
            this.button2.TabIndex = 0x13;
            this.button2.Text = "abbruch";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            Point point21 = new Point(0xd7, 150);
            this.button3.Location = point21;
            this.button3.Name = "button3";
            Size size21 = new Size(0x68, 0x16);
            this.button3.Size = size21;
            this.button3.TabIndex = 20;
            this.button3.Text = "Winkel berechnen";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            Point point22 = new Point(0x7d, 0xff);
            this.textBox8.Location = point22;
            this.textBox8.Name = "textBox8";
            Size size22 = new Size(0x4f, 0x14);
            this.textBox8.Size = size22;
            this.textBox8.TabIndex = 0x15;
            this.label8.AutoSize = true;
            Point point23 = new Point(20, 0xff);
            this.label8.Location = point23;
            this.label8.Name = "label8";
            Size size23 = new Size(0x5d, 13);
            this.label8.Size = size23;
            this.label8.TabIndex = 0x16;
            this.label8.Text = "Z-Koord.zum Gleis";
            Point point24 = new Point(0xd4, 0xff);
            this.button4.Location = point24;
            this.button4.Name = "button4";
            Size size24 = new Size(0x5e, 0x19);
            this.button4.Size = size24;
            this.button4.TabIndex = 0x17;
            this.button4.Text = "Z übernehmen";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.label9.AutoSize = true;
            Point point25 = new Point(0x7a, 0xef);
            this.label9.Location = point25;
            this.label9.Name = "label9";
            Size size25 = new Size(0x5f, 13);
            this.label9.Size = size25;
            this.label9.TabIndex = 0x18;
            this.label9.Text = "Regel-FD-Höhe[m]";
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            Control[] controls = new Control[] { this.radioButton5, this.radioButton4, this.radioButton3, this.radioButton2, this.radioButton1 };
            this.panel1.Controls.AddRange(controls);
            Point point26 = new Point(0x153, 0x4d);
            this.panel1.Location = point26;
            this.panel1.Name = "panel1";
            Size size26 = new Size(0x9f, 0x94);
            this.panel1.Size = size26;
            this.panel1.TabIndex = 0x19;
            this.radioButton5.AutoSize = true;
            Point point27 = new Point(3, 0x3d);
            this.radioButton5.Location = point27;
            this.radioButton5.Name = "radioButton5";
            Size size27 = new Size(130, 0x11);
            this.radioButton5.Size = size27;
            this.radioButton5.TabIndex = 4;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Fahrdraht mit Toleranz";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new EventHandler(this.radioButton5_CheckedChanged);
            this.radioButton4.AutoSize = true;
            Point point28 = new Point(3, 0x72);
            this.radioButton4.Location = point28;
            this.radioButton4.Name = "radioButton4";
            Size size28 = new Size(0x86, 0x11);
            this.radioButton4.Size = size28;
            this.radioButton4.TabIndex = 3;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Knotenpunkt Tragwerk";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
            this.radioButton3.AutoSize = true;
            Point point29 = new Point(3, 0x5b);
            this.radioButton3.Location = point29;
            this.radioButton3.Name = "radioButton3";
            Size size29 = new Size(0x73, 0x11);
            this.radioButton3.Size = size29;
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Tragseil-Hochkette";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
            this.radioButton2.AutoSize = true;
            Point point30 = new Point(2, 0x26);
            this.radioButton2.Location = point30;
            this.radioButton2.Name = "radioButton2";
            Size size30 = new Size(0x83, 0x11);
            this.radioButton2.Size = size30;
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Fahrdraht-Aufhängung";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            this.radioButton1.AutoSize = true;
            Point point31 = new Point(2, 12);
            this.radioButton1.Location = point31;
            this.radioButton1.Name = "radioButton1";
            Size size31 = new Size(0x6d, 0x11);
            this.radioButton1.Size = size31;
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Mast/Wandanker";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            Point point32 = new Point(0xd7, 0xb2);
            this.button5.Location = point32;
            this.button5.Name = "button5";
            Size size32 = new Size(0x67, 0x15);
            this.button5.Size = size32;
            this.button5.TabIndex = 0x1a;
            this.button5.Text = "Z übernehmen";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            Point point33 = new Point(0xd7, 0xcd);
            this.button6.Location = point33;
            this.button6.Name = "button6";
            Size size33 = new Size(0x2b, 20);
            this.button6.Size = size33;
            this.button6.TabIndex = 0x1b;
            this.button6.Text = "1cm";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);
            Point point34 = new Point(0x108, 0xcd);
            this.button7.Location = point34;
            this.button7.Name = "button7";
            Size size34 = new Size(0x1b, 20);
            this.button7.Size = size34;
            this.button7.TabIndex = 0x1c;
            this.button7.Text = "+1";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(this.button7_Click);
            Point point35 = new Point(0x129, 0xcd);
            this.button8.Location = point35;
            this.button8.Name = "button8";
            Size size35 = new Size(0x1d, 20);
            this.button8.Size = size35;
            this.button8.TabIndex = 0x1d;
            this.button8.Text = "-1";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new EventHandler(this.button8_Click);
            this.label10.AutoSize = true;
            Point point36 = new Point(0x153, 0x3d);
            this.label10.Location = point36;
            this.label10.Name = "label10";
            Size size36 = new Size(0x67, 13);
            this.label10.Size = size36;
            this.label10.TabIndex = 30;
            this.label10.Text = "Punkt definieren als:";
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Point point37 = new Point(0x1a, 6);
            this.label11.Location = point37;
            this.label11.Name = "label11";
            Size size37 = new Size(0x5e, 13);
            this.label11.Size = size37;
            this.label11.TabIndex = 0x1f;
            this.label11.Text = "Höhen über SO";
            Point point38 = new Point(0x138, 0xff);
            this.button9.Location = point38;
            this.button9.Name = "button9";
            Size size38 = new Size(130, 0x19);
            this.button9.Size = size38;
            this.button9.TabIndex = 0x20;
            this.button9.Text = "Winkel";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new EventHandler(this.button9_Click);
            this.label12.AutoSize = true;
            Point point39 = new Point(0x1c9, 0x105);
            this.label12.Location = point39;
            this.label12.Name = "label12";
            Size size39 = new Size(0x29, 13);
            this.label12.Size = size39;
            this.label12.TabIndex = 0x21;
            this.label12.Text = "label12";
            Point point40 = new Point(0x97, 0x119);
            this.textBox9.Location = point40;
            this.textBox9.Name = "textBox9";
            Size size40 = new Size(0x34, 0x14);
            this.textBox9.Size = size40;
            this.textBox9.TabIndex = 0x22;
            this.label13.AutoSize = true;
            Point point41 = new Point(0x17, 0x11c);
            this.label13.Location = point41;
            this.label13.Name = "label13";
            Size size41 = new Size(0x7a, 13);
            this.label13.Size = size41;
            this.label13.TabIndex = 0x23;
            this.label13.Text = "Abstand von Gleisachse";
            this.label14.AutoSize = true;
            Point point42 = new Point(0xd5, 0x11b);
            this.label14.Location = point42;
            this.label14.Name = "label14";
            Size size42 = new Size(0x29, 13);
            this.label14.Size = size42;
            this.label14.TabIndex = 0x24;
            this.label14.Text = "label14";
            Point point43 = new Point(0x167, 0x11c);
            this.button10.Location = point43;
            this.button10.Name = "button10";
            Size size43 = new Size(0x8b, 0x1c);
            this.button10.Size = size43;
            this.button10.TabIndex = 0x25;
            this.button10.Text = "Seitenlage wie bei Z=0";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new EventHandler(this.button10_Click);
            Point point44 = new Point(0x167, 0x13e);
            this.button11.Location = point44;
            this.button11.Name = "button11";
            Size size44 = new Size(0x8b, 0x18);
            this.button11.Size = size44;
            this.button11.TabIndex = 0x26;
            this.button11.Text = "Seitenlage über Achse";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new EventHandler(this.button11_Click);
            Point point45 = new Point(0x167, 0x15c);
            this.button12.Location = point45;
            this.button12.Name = "button12";
            Size size45 = new Size(0x8b, 0x1a);
            this.button12.Size = size45;
            this.button12.TabIndex = 0x27;
            this.button12.Text = "Seitenlage wie Eingabe";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new EventHandler(this.button12_Click);
            this.comboBox1.FormattingEnabled = true;
            Point point46 = new Point(0x13, 0x196);
            this.comboBox1.Location = point46;
            this.comboBox1.Name = "comboBox1";
            Size size46 = new Size(0x1de, 0x15);
            this.comboBox1.Size = size46;
            this.comboBox1.TabIndex = 40;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            Point point47 = new Point(20, 380);
            this.textBox10.Location = point47;
            this.textBox10.Name = "textBox10";
            Size size47 = new Size(0x1dd, 0x14);
            this.textBox10.Size = size47;
            this.textBox10.TabIndex = 0x29;
            SizeF ef = new SizeF(6f, 13f);
            base.AutoScaleDimensions = ef;
            base.AutoScaleMode = AutoScaleMode.Font;
            Size size48 = new Size(0x217, 0x1b9);
            base.ClientSize = size48;
            Control[] first = new Control[] { 
                this.textBox10, this.comboBox1, this.button12, this.button11, this.button10, this.label14, this.label13, this.textBox9, this.label12, this.button9, this.label11, this.label10, this.button8, this.button7, this.button6, this.button5, 
                this.panel1, this.label9, this.button4, this.label8, this.textBox8, this.button3, this.button2, this.checkBox4, this.label7, this.label6, this.textBox7, this.textBox6, this.checkBox3, this.checkBox2, this.label5, this.label4, 
                this.textBox5, this.textBox4, this.label3, this.textBox3, this.checkBox1, this.textBox2, this.label2, this.label1, this.button1, this.textBox1
             };
            this.Controls.AddRange(first);
            this.Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
            this.Name = "PunktEdit";
            this.Text = "PunktEdit";
            this.Load += new EventHandler(this.PunktEdit_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void PunktEdit_Load(object sender, EventArgs e)
        {
            // Texts are swapped on Load, before the form first appears, so the design-time
            // captions are not seen; the returned value is ignored.
            this.sprache_einstellung();
        }

        /// <summary>
        /// Presets per type for checkBox1 to 4: radioButton1 on, on, off, off; radioButton2 and
        /// radioButton3 off, off, on, on; radioButton4 on, off, off, on; radioButton5 on, off, on,
        /// on. The boxes stay editable afterwards, so a preset is only a starting point.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires for the button losing the check, so each handler acts only
            // when its own button becomes checked.
            if (this.radioButton1.Checked)
            {
                this.checkBox1.Checked = true;
                this.checkBox2.Checked = true;
                this.checkBox3.Checked = false;
                this.checkBox4.Checked = false;
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the same flags as radioButton3; the two types differ only in which radio button
            // is checked.
            if (this.radioButton2.Checked)
            {
                this.checkBox1.Checked = false;
                this.checkBox2.Checked = false;
                this.checkBox3.Checked = true;
                this.checkBox4.Checked = true;
            }
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton3.Checked)
            {
                this.checkBox1.Checked = false;
                this.checkBox2.Checked = false;
                this.checkBox3.Checked = true;
                this.checkBox4.Checked = true;
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton4.Checked)
            {
                this.checkBox1.Checked = true;
                this.checkBox2.Checked = false;
                this.checkBox3.Checked = false;
                this.checkBox4.Checked = true;
            }
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton5.Checked)
            {
                this.checkBox1.Checked = true;
                this.checkBox2.Checked = false;
                this.checkBox3.Checked = true;
                this.checkBox4.Checked = true;
                // Besides the flags, this type copies the current Z into the preset Z field and
                // resets the tolerance to 0.01, overwriting whatever was there.
                this.textBox5.Text = this.textBox2.Text;
                this.textBox3.Text = "0.01";
            }
        }

        private int sprache_einstellung()
        {
            // All captions come from group 3 of Module1.message_string. label12, label14 and the
            // input fields keep their texts, so label12 shows its placeholder until button9 is
            // pressed.
            this.button1.Text = Module1.message_string(3, 1);
            this.label1.Text = Module1.message_string(3, 2);
            this.label2.Text = Module1.message_string(3, 3);
            this.checkBox1.Text = Module1.message_string(3, 4);
            this.label3.Text = Module1.message_string(3, 5);
            this.label4.Text = Module1.message_string(3, 6);
            this.label5.Text = Module1.message_string(3, 7);
            this.checkBox2.Text = Module1.message_string(3, 8);
            this.checkBox3.Text = Module1.message_string(3, 9);
            this.label6.Text = Module1.message_string(3, 10);
            this.label7.Text = Module1.message_string(3, 11);
            this.checkBox4.Text = Module1.message_string(3, 12);
            this.button2.Text = Module1.message_string(3, 0x21);
            this.button3.Text = Module1.message_string(3, 13);
            this.label8.Text = Module1.message_string(3, 14);
            this.button4.Text = Module1.message_string(3, 15);
            this.label9.Text = Module1.message_string(3, 0x10);
            this.radioButton5.Text = Module1.message_string(3, 0x11);
            this.radioButton4.Text = Module1.message_string(3, 0x12);
            this.radioButton3.Text = Module1.message_string(3, 0x13);
            this.radioButton2.Text = Module1.message_string(3, 20);
            this.radioButton1.Text = Module1.message_string(3, 0x15);
            this.button5.Text = Module1.message_string(3, 0x16);
            this.button6.Text = Module1.message_string(3, 0x17);
            this.button7.Text = Module1.message_string(3, 0x18);
            this.button8.Text = Module1.message_string(3, 0x19);
            this.label10.Text = Module1.message_string(3, 0x1a);
            this.label11.Text = Module1.message_string(3, 0x1b);
            this.button9.Text = Module1.message_string(3, 0x1c);
            this.label13.Text = Module1.message_string(3, 0x1d);
            this.button10.Text = Module1.message_string(3, 30);
            this.button11.Text = Module1.message_string(3, 0x1f);
            this.button12.Text = Module1.message_string(3, 0x20);
            // The form's Name and caption both take entry 0x22.
            this.Name = Module1.message_string(3, 0x22);
            this.Text = Module1.message_string(3, 0x22);
            return 1;
        }
    }
}
