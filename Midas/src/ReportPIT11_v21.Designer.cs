using System.Drawing.Printing;
namespace Midas
{
    partial class ReportPIT11_v21
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for telerik Reporting designer support.
        /// Do not use the code editor to modify contents of this method.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPIT11_v21));
			Telerik.Reporting.Drawing.FormattingRule formattingRule1 = new Telerik.Reporting.Drawing.FormattingRule();
			Telerik.Reporting.Drawing.FormattingRule formattingRule2 = new Telerik.Reporting.Drawing.FormattingRule();
			Telerik.Reporting.ReportParameter ROK = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter1 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter2 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter3 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter4 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter5 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter6_1 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter7_1 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter8 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter9 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter10 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter11 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter12 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter13 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter14 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter15 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter16 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter17 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter18 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter19 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter20 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter21 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter22 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter23 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter24_1 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter25 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter26 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter27 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter28 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter29 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter30 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter31 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter32 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter33 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter34 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter35 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter36 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter37 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter38 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter39 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter40 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter41 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter42 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter43 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter44 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter45 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter46 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter47 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter48 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter49 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter50 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter51 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter52 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter53 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter54 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter55 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter56 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter57 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter58 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter59 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter60 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter61 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter62 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter63 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter64 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter65 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter66 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter67 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter68 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter69 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter70 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter71 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter72_1 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter73 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter74 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter6_2 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter7_2 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter24_2 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter24_3 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter24_4 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter Parameter72_2 = new Telerik.Reporting.ReportParameter();
			Telerik.Reporting.ReportParameter CzyNIP = new Telerik.Reporting.ReportParameter();
			this.detail = new Telerik.Reporting.DetailSection();
			this.reportHeaderSection1 = new Telerik.Reporting.ReportHeaderSection();
			this.pictureBox2 = new Telerik.Reporting.PictureBox();
			this.pictureBox1 = new Telerik.Reporting.PictureBox();
			this.checkBox24_1 = new Telerik.Reporting.CheckBox();
			this.checkBox4 = new Telerik.Reporting.CheckBox();
			this.checkBox3 = new Telerik.Reporting.CheckBox();
			this.checkBox2 = new Telerik.Reporting.CheckBox();
			this.checkBox1 = new Telerik.Reporting.CheckBox();
			this.textBox80 = new Telerik.Reporting.TextBox();
			this.textBox78 = new Telerik.Reporting.TextBox();
			this.textBox68 = new Telerik.Reporting.TextBox();
			this.textBox64 = new Telerik.Reporting.TextBox();
			this.textBox67 = new Telerik.Reporting.TextBox();
			this.textBox60 = new Telerik.Reporting.TextBox();
			this.textBox63 = new Telerik.Reporting.TextBox();
			this.textBox59 = new Telerik.Reporting.TextBox();
			this.textBox58 = new Telerik.Reporting.TextBox();
			this.textBox57 = new Telerik.Reporting.TextBox();
			this.textBox56 = new Telerik.Reporting.TextBox();
			this.textBox55 = new Telerik.Reporting.TextBox();
			this.textBox54 = new Telerik.Reporting.TextBox();
			this.textBox53 = new Telerik.Reporting.TextBox();
			this.textBox50 = new Telerik.Reporting.TextBox();
			this.textBox49 = new Telerik.Reporting.TextBox();
			this.textBox48 = new Telerik.Reporting.TextBox();
			this.textBox47 = new Telerik.Reporting.TextBox();
			this.textBox46 = new Telerik.Reporting.TextBox();
			this.textBox45 = new Telerik.Reporting.TextBox();
			this.textBox44 = new Telerik.Reporting.TextBox();
			this.textBox43 = new Telerik.Reporting.TextBox();
			this.textBox42 = new Telerik.Reporting.TextBox();
			this.textBox39 = new Telerik.Reporting.TextBox();
			this.textBox34 = new Telerik.Reporting.TextBox();
			this.textBox33 = new Telerik.Reporting.TextBox();
			this.textBox32 = new Telerik.Reporting.TextBox();
			this.textBox31 = new Telerik.Reporting.TextBox();
			this.textBox30 = new Telerik.Reporting.TextBox();
			this.textBox29 = new Telerik.Reporting.TextBox();
			this.textBox27 = new Telerik.Reporting.TextBox();
			this.textBox26 = new Telerik.Reporting.TextBox();
			this.textBox25 = new Telerik.Reporting.TextBox();
			this.textBox23 = new Telerik.Reporting.TextBox();
			this.textBox22 = new Telerik.Reporting.TextBox();
			this.textBox21 = new Telerik.Reporting.TextBox();
			this.textBox19 = new Telerik.Reporting.TextBox();
			this.textBox11 = new Telerik.Reporting.TextBox();
			this.textBox9 = new Telerik.Reporting.TextBox();
			this.textBox8 = new Telerik.Reporting.TextBox();
			this.textBox13 = new Telerik.Reporting.TextBox();
			this.textBox14 = new Telerik.Reporting.TextBox();
			this.textBox15 = new Telerik.Reporting.TextBox();
			this.textBox16 = new Telerik.Reporting.TextBox();
			this.textBox17 = new Telerik.Reporting.TextBox();
			this.textBox18 = new Telerik.Reporting.TextBox();
			this.textBox12 = new Telerik.Reporting.TextBox();
			this.textBox2 = new Telerik.Reporting.TextBox();
			this.textBox5 = new Telerik.Reporting.TextBox();
			this.textBox1 = new Telerik.Reporting.TextBox();
			this.textBox6 = new Telerik.Reporting.TextBox();
			this.checkBox5 = new Telerik.Reporting.CheckBox();
			this.checkBox6 = new Telerik.Reporting.CheckBox();
			this.checkBox7 = new Telerik.Reporting.CheckBox();
			this.textBox7 = new Telerik.Reporting.TextBox();
			this.textBox10 = new Telerik.Reporting.TextBox();
			this.textBox20 = new Telerik.Reporting.TextBox();
			this.textBox24 = new Telerik.Reporting.TextBox();
			this.NIP10 = new Telerik.Reporting.Shape();
			this.PESEL10 = new Telerik.Reporting.Shape();
			this.textBox28 = new Telerik.Reporting.TextBox();
			this.textBox35 = new Telerik.Reporting.TextBox();
			this.textBox36 = new Telerik.Reporting.TextBox();
			this.textBox37 = new Telerik.Reporting.TextBox();
			this.textBox38 = new Telerik.Reporting.TextBox();
			this.textBox40 = new Telerik.Reporting.TextBox();
			this.textBox41 = new Telerik.Reporting.TextBox();
			this.textBox62 = new Telerik.Reporting.TextBox();
			this.textBox51 = new Telerik.Reporting.TextBox();
			this.textBox52 = new Telerik.Reporting.TextBox();
			this.checkBox8 = new Telerik.Reporting.CheckBox();
			this.checkBox11 = new Telerik.Reporting.CheckBox();
			this.textBox4 = new Telerik.Reporting.TextBox();
			this.textBox61 = new Telerik.Reporting.TextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.Height = new Telerik.Reporting.Drawing.Unit(0.19999989867210388D, Telerik.Reporting.Drawing.UnitType.Cm);
			this.detail.Name = "detail";
			// 
			// reportHeaderSection1
			// 
			this.reportHeaderSection1.Height = new Telerik.Reporting.Drawing.Unit(54.849998474121094D, Telerik.Reporting.Drawing.UnitType.Cm);
			this.reportHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pictureBox2,
            this.pictureBox1,
            this.checkBox24_1,
            this.checkBox4,
            this.checkBox3,
            this.checkBox2,
            this.checkBox1,
            this.textBox80,
            this.textBox78,
            this.textBox68,
            this.textBox64,
            this.textBox67,
            this.textBox60,
            this.textBox63,
            this.textBox59,
            this.textBox58,
            this.textBox57,
            this.textBox56,
            this.textBox55,
            this.textBox54,
            this.textBox53,
            this.textBox50,
            this.textBox49,
            this.textBox48,
            this.textBox47,
            this.textBox46,
            this.textBox45,
            this.textBox44,
            this.textBox43,
            this.textBox42,
            this.textBox39,
            this.textBox34,
            this.textBox33,
            this.textBox32,
            this.textBox31,
            this.textBox30,
            this.textBox29,
            this.textBox27,
            this.textBox26,
            this.textBox25,
            this.textBox23,
            this.textBox22,
            this.textBox21,
            this.textBox19,
            this.textBox11,
            this.textBox9,
            this.textBox8,
            this.textBox13,
            this.textBox14,
            this.textBox15,
            this.textBox16,
            this.textBox17,
            this.textBox18,
            this.textBox12,
            this.textBox2,
            this.textBox5,
            this.textBox1,
            this.textBox6,
            this.checkBox5,
            this.checkBox6,
            this.checkBox7,
            this.textBox7,
            this.textBox10,
            this.textBox20,
            this.textBox24,
            this.NIP10,
            this.PESEL10,
            this.textBox28,
            this.textBox35,
            this.textBox36,
            this.textBox37,
            this.textBox38,
            this.textBox40,
            this.textBox41,
            this.textBox62,
            this.textBox51,
            this.textBox52,
            this.checkBox8,
            this.checkBox11,
            this.textBox4,
            this.textBox61});
            this.reportHeaderSection1.Name = "reportHeaderSection1";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.29104167222976685D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(27.299999237060547D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.pictureBox2.MimeType = "image/png";
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(19.399999618530273D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(27.299999237060547D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.pictureBox2.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pictureBox2.Value = resources.GetObject("pictureBox2.Value");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.29104167222976685D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.pictureBox1.MimeType = "image/png";
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(19.399999618530273D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(27.299999237060547D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.pictureBox1.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pictureBox1.Value = resources.GetObject("pictureBox1.Value");
            // 
            // checkBox24_1
            // 
            this.checkBox24_1.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.4000000953674316D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(19D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox24_1.Name = "checkBox24_1";
            this.checkBox24_1.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.999999761581421D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox24_1.Text = " ";
            this.checkBox24_1.Value = "= Parameters.Parameter24_1.Value";
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.949999809265137D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(11.199999809265137D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9999990463256836D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.599999725818634D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox4.Text = " ";
            this.checkBox4.Value = "= Parameters.Parameter7_2.Value";
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.400000095367432D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(11.199999809265137D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.000000238418579D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.600001335144043D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox3.Text = " ";
            this.checkBox3.Value = "= Parameters.Parameter7_1.Value";
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(9.550000190734863D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(9.600000381469727D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.999999761581421D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.599999725818634D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox2.Text = " ";
            this.checkBox2.Value = "= Parameters.Parameter6_2.Value";
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.349999904632568D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(9.600000381469727D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(0.7999995946884155D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.599999725818634D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox1.Text = " ";
            this.checkBox1.Value = "= Parameters.Parameter6_1.Value";
            // 
            // textBox80
            // 
            this.textBox80.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.09999942779541D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(42.82166290283203D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox80.Name = "textBox12";
            this.textBox80.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.685831546783447D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox80.Value = "= Parameters.Parameter71.Value";
            // 
            // textBox78
            // 
            this.textBox78.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.09999942779541D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(42.02166748046875D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox78.Name = "textBox78";
            this.textBox78.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.685831546783447D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox78.Value = "= Parameters.Parameter70.Value";
            // 
            // textBox68
            // 
            this.textBox68.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.5D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(40.621673583984375D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox68.Name = "textBox12";
            this.textBox68.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.202075481414795D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox68.Value = "= Parameters.Parameter69.Value";
            // 
            // textBox64
            // 
            this.textBox64.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.5D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(39.921669006347656D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox64.Name = "textBox12";
            this.textBox64.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.202075481414795D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox64.Value = "= Parameters.Parameter68.Value";
            // 
            // textBox67
            // 
            this.textBox67.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(33D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox67.Name = "textBox12";
            this.textBox67.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020754098892212D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox67.Value = "= Parameters.Parameter45.Value";
            // 
            // textBox60
            // 
            this.textBox60.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.5D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(39.10145568847656D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox60.Name = "textBox12";
            this.textBox60.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.202075481414795D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox60.Value = "= Parameters.Parameter67.Value";
            // 
            // textBox63
            // 
            this.textBox63.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(32D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox63.Name = "textBox12";
            this.textBox63.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020754098892212D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox63.Value = "= Parameters.Parameter42.Value";
            // 
            // textBox59
            // 
            this.textBox59.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.5D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(38.307708740234375D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox59.Name = "textBox12";
            this.textBox59.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.202075481414795D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox59.Value = "= Parameters.Parameter66.Value";
            // 
            // textBox58
            // 
            this.textBox58.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(37.51395797729492D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox58.Name = "textBox12";
            this.textBox58.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox58.Value = "= Parameters.Parameter62.Value";
            // 
            // textBox57
            // 
            this.textBox57.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(37.51395797729492D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox57.Name = "textBox12";
            this.textBox57.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox57.Value = "= Parameters.Parameter63.Value";
            // 
            // textBox56
            // 
            this.textBox56.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(37.51395797729492D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox56.Name = "textBox56";
            this.textBox56.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox56.Value = "= Parameters.Parameter65.Value";
            // 
            // textBox55
            // 
            this.textBox55.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(36.720211029052734D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox55.Name = "textBox12";
            this.textBox55.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox55.Value = "= Parameters.Parameter58.Value";
            // 
            // textBox54
            // 
            this.textBox54.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(36.7216682434082D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox54.Name = "textBox12";
            this.textBox54.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox54.Value = "= Parameters.Parameter60.Value";
            // 
            // textBox53
            // 
            this.textBox53.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(36.667293548583984D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox53.Name = "textBox12";
            this.textBox53.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox53.Value = "= Parameters.Parameter61.Value";
            // 
            // textBox50
            // 
            this.textBox50.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.199999809265137D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(35.900001525878906D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox50.Name = "textBox12";
            this.textBox50.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.8022770881652832D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox50.Value = "= Parameters.Parameter57.Value";
            // 
            // textBox49
            // 
            this.textBox49.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(35.900001525878906D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox49.Name = "textBox12";
            this.textBox49.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox49.Value = "= Parameters.Parameter56.Value";
            // 
            // textBox48
            // 
            this.textBox48.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(35D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox48.Name = "textBox12";
            this.textBox48.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox48.Value = "= Parameters.Parameter55.Value";
            // 
            // textBox47
            // 
            this.textBox47.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(35D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox47.Name = "textBox12";
            this.textBox47.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox47.Value = "= Parameters.Parameter54.Value";
            // 
            // textBox46
            // 
            this.textBox46.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.699999809265137D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(35D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox46.Name = "textBox12";
            this.textBox46.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.098132848739624D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox46.Value = "= Parameters.Parameter53.Value";
            // 
            // textBox45
            // 
            this.textBox45.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.699999809265137D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(34.20000076293945D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox45.Name = "textBox12";
            this.textBox45.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.0000007152557373D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox45.Value = "= Parameters.Parameter49.Value";
            // 
            // textBox44
            // 
            this.textBox44.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.001249313354492D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(34.20000076293945D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox44.Name = "textBox12";
            this.textBox44.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.0000007152557373D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox44.Value = "= Parameters.Parameter50.Value";
            // 
            // textBox43
            // 
            this.textBox43.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(31.200000762939453D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox43.Name = "textBox12";
            this.textBox43.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9041504859924316D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox43.Value = "= Parameters.Parameter40.Value";
            // 
            // textBox42
            // 
            this.textBox42.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(31.200000762939453D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox42.Name = "textBox12";
            this.textBox42.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.0000011920928955D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox42.Value = "= Parameters.Parameter39.Value";
            // 
            // textBox39
            // 
            this.textBox39.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(30.30000114440918D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox39.Name = "textBox12";
            this.textBox39.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9041500091552734D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox39.Value = "= Parameters.Parameter36.Value";
            // 
            // textBox34
            // 
            this.textBox34.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(24.600000381469727D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox34.Name = "textBox12";
            this.textBox34.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.096041202545166D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox34.Value = "= Parameters.Parameter30.Value";
            // 
            // textBox33
            // 
            this.textBox33.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.799999237060547D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(23.099998474121094D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox33.Name = "textBox12";
            this.textBox33.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.0124998092651367D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox33.Value = "= Parameters.Parameter29.Value";
            // 
            // textBox32
            // 
            this.textBox32.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.80000114440918D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(23.099998474121094D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox32.Name = "textBox12";
            this.textBox32.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.899998664855957D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox32.Value = "= Parameters.Parameter28.Value";
            // 
            // textBox31
            // 
            this.textBox31.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(23.099998474121094D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox31.Name = "textBox12";
            this.textBox31.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.0004167556762695D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox31.Value = "= Parameters.Parameter27.Value";
            // 
            // textBox30
            // 
            this.textBox30.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.199999809265137D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(23.099998474121094D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox30.Name = "textBox12";
            this.textBox30.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.077707529067993D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox30.Value = "= Parameters.Parameter26.Value";
            // 
            // textBox29
            // 
            this.textBox29.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(23.099998474121094D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox29.Name = "textBox13";
            this.textBox29.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.0999996662139893D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox29.Value = "= Parameters.Parameter25.Value";
            // 
            // textBox27
            // 
            this.textBox27.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(25.5D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox27.Name = "textBox12";
            this.textBox27.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.096041202545166D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox27.Value = "= Parameters.Parameter32.Value";
            // 
            // textBox26
            // 
            this.textBox26.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.40000057220459D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(25.5D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox26.Name = "textBox12";
            this.textBox26.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.100416898727417D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox26.Value = "= Parameters.Parameter33.Value";
            // 
            // textBox25
            // 
            this.textBox25.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(25.5D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox25.Name = "textBox12";
            this.textBox25.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9124995470046997D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox25.Value = "= Parameters.Parameter34.Value";
            // 
            // textBox23
            // 
            this.textBox23.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.350000381469727D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(17.399999618530273D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox23.Name = "textBox12";
            this.textBox23.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.276456356048584D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox23.Value = "= Parameters.Parameter23.Value";
            // 
            // textBox22
            // 
            this.textBox22.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(8.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(17.399999618530273D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox22.Name = "textBox12";
            this.textBox22.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.6779162883758545D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox22.Value = "= Parameters.Parameter22.Value";
            // 
            // textBox21
            // 
            this.textBox21.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.200000047683716D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(17.399999618530273D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.799998760223389D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox21.Value = "= Parameters.Parameter21.Value";
            // 
            // textBox19
            // 
            this.textBox19.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(15.799999237060547D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(16.69999885559082D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox19.Name = "textBox12";
            this.textBox19.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.2000010013580322D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox19.Value = "= Parameters.Parameter19.Value";
            // 
            // textBox11
            // 
            this.textBox11.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(6.500000476837158D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(16.69999885559082D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox11.Name = "textBox12";
            this.textBox11.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(5.371657371520996D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox11.Value = "= Parameters.Parameter18.Value";
            // 
            // textBox9
            // 
            this.textBox9.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.1960415840148926D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(16.69999885559082D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox9.Name = "textBox12";
            this.textBox9.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.6762499809265137D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox9.Value = "= Parameters.Parameter17.Value";
            // 
            // textBox8
            // 
            this.textBox8.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(13.09999942779541D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(15.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(5.395205020904541D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox8.Value = "= Parameters.Parameter16.Value";
            // 
            // textBox13
            // 
            this.textBox13.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(14.300000190734863D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.1999995708465576D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox13.Value = "= Parameters.Parameter10.Value";
            // 
            // textBox14
            // 
            this.textBox14.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.299999952316284D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(15.200000762939453D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox14.Name = "textBox12";
            this.textBox14.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(5.100000381469727D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox14.Value = "= Parameters.Parameter11.Value";
            // 
            // textBox15
            // 
            this.textBox15.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(15.203958511352539D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(5.399999141693115D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox15.Value = "= Parameters.Parameter12.Value";
            // 
            // textBox16
            // 
            this.textBox16.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.5D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(15.100000381469727D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox16.Name = "textBox12";
            this.textBox16.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.4999990463256836D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox16.Value = "= Parameters.Parameter13.Value";
            // 
            // textBox17
            // 
            this.textBox17.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.299999952316284D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(15.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox17.Name = "textBox12";
            this.textBox17.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox17.Value = "= Parameters.Parameter14.Value";
            // 
            // textBox18
            // 
            this.textBox18.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(6.400000095367432D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(15.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox18.Name = "textBox12";
            this.textBox18.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.399998188018799D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox18.Value = "= Parameters.Parameter15.Value";
            // 
            // textBox12
            // 
            this.textBox12.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.1960415840148926D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(12.90000057220459D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(14.014166831970215D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.39999979734420776D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox12.Value = "= Parameters.Parameter9.Value";
            // 
            // textBox2
            // 
            this.textBox2.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.1960415840148926D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(8.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox2.Name = "textBox6";
            this.textBox2.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(14.014166831970215D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5000001788139343D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox2.Value = "= Parameters.Parameter5.Value";
            // 
            // textBox5
            // 
            this.textBox5.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.4000000953674316D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(5.299999713897705D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.39999979734420776D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox5.Value = "= Parameters.Parameter1.Value";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.200000047683716D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(12.100000381469727D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox1.Name = "textBox12";
            this.textBox1.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(14.014166831970215D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.39999979734420776D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox1.Value = "= Parameters.Parameter8.Value";
            // 
            // textBox6
            // 
            this.textBox6.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(17.376455307006836D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(16.69999885559082D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox6.Name = "textBox12";
            this.textBox6.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.2000010013580322D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox6.Value = "= Parameters.Parameter20.Value";
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.4000000953674316D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(19.449996948242188D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox5.Name = "checkBox24_1";
            this.checkBox5.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.999999761581421D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox5.Text = " ";
            this.checkBox5.Value = "= Parameters.Parameter24_3.Value";
            // 
            // checkBox6
            // 
            this.checkBox6.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(11.25D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(19D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.999999761581421D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox6.Text = " ";
            this.checkBox6.Value = "= Parameters.Parameter24_2.Value";
            // 
            // checkBox7
            // 
            this.checkBox7.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(11.25D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(19.449996948242188D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.999999761581421D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox7.Text = " ";
            this.checkBox7.Value = "= Parameters.Parameter24_4.Value";
            // 
            // textBox7
            // 
            this.textBox7.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.292291641235352D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(24.600000381469727D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox7.Name = "textBox12";
            this.textBox7.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.077707529067993D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox7.Value = "= Parameters.Parameter31.Value";
            // 
            // textBox10
            // 
            this.textBox10.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(30.30000114440918D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox10.Name = "textBox12";
            this.textBox10.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9041500091552734D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox10.Value = "= Parameters.Parameter35.Value";
            // 
            // textBox20
            // 
            this.textBox20.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.5D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(30.30000114440918D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox20.Name = "textBox12";
            this.textBox20.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9041500091552734D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox20.Value = "= Parameters.Parameter37.Value";
            // 
            // textBox24
            // 
            this.textBox24.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(30.30000114440918D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox24.Name = "textBox12";
            this.textBox24.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9041500091552734D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox24.Value = "= Parameters.Parameter38.Value";
            // 
            // NIP10
            // 
            formattingRule1.Filters.AddRange(new Telerik.Reporting.Data.Filter[] {
            new Telerik.Reporting.Data.Filter("= Parameters.CzyNIP.Value", Telerik.Reporting.Data.FilterOperator.Equal, "=True")});
            formattingRule1.Style.Visible = false;
            this.NIP10.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule1});
            this.NIP10.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.1960415840148926D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(13.59999942779541D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.NIP10.Name = "NIP10";
            this.NIP10.ShapeType = new Telerik.Reporting.Drawing.Shapes.LineShape(Telerik.Reporting.Drawing.Shapes.LineDirection.EW);
            this.NIP10.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.0039589405059814D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.499998539686203D, Telerik.Reporting.Drawing.UnitType.Cm));
            // 
            // PESEL10
            // 
            formattingRule2.Filters.AddRange(new Telerik.Reporting.Data.Filter[] {
            new Telerik.Reporting.Data.Filter("= Parameters.CzyNIP.Value", Telerik.Reporting.Data.FilterOperator.Equal, "= False")});
            formattingRule2.Style.Visible = false;
            this.PESEL10.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule2});
            this.PESEL10.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.400000095367432D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(13.59999942779541D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.PESEL10.Name = "PESEL10";
            this.PESEL10.ShapeType = new Telerik.Reporting.Drawing.Shapes.LineShape(Telerik.Reporting.Drawing.Shapes.LineDirection.EW);
            this.PESEL10.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.7039592266082764D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.499998539686203D, Telerik.Reporting.Drawing.UnitType.Cm));
            // 
            // textBox28
            // 
            this.textBox28.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(31.999996185302734D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox28.Name = "textBox12";
            this.textBox28.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020754098892212D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox28.Value = "= Parameters.Parameter43.Value";
            // 
            // textBox35
            // 
            this.textBox35.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(32D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox35.Name = "textBox12";
            this.textBox35.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020754098892212D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox35.Value = "= Parameters.Parameter44.Value";
            // 
            // textBox36
            // 
            this.textBox36.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.986249923706055D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(31.200000762939453D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox36.Name = "textBox12";
            this.textBox36.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020754098892212D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox36.Value = "= Parameters.Parameter41.Value";
            // 
            // textBox37
            // 
            this.textBox37.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.100000381469727D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(33D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox37.Name = "textBox12";
            this.textBox37.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020754098892212D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox37.Value = "= Parameters.Parameter46.Value";
            // 
            // textBox38
            // 
            this.textBox38.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(33D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox38.Name = "textBox12";
            this.textBox38.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020754098892212D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox38.Value = "= Parameters.Parameter47.Value";
            // 
            // textBox40
            // 
            this.textBox40.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(33D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox40.Name = "textBox12";
            this.textBox40.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020754098892212D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox40.Value = "= Parameters.Parameter48.Value";
            // 
            // textBox41
            // 
            this.textBox41.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(34.20916748046875D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox41.Name = "textBox12";
            this.textBox41.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.0000007152557373D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox41.Value = "= Parameters.Parameter51.Value";
            // 
            // textBox62
            // 
            this.textBox62.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(34.20916748046875D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox62.Name = "textBox12";
            this.textBox62.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.0000007152557373D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox62.Value = "= Parameters.Parameter52.Value";
            // 
            // textBox51
            // 
            this.textBox51.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.100000381469727D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(36.799583435058594D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox51.Name = "textBox12";
            this.textBox51.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox51.Value = "= Parameters.Parameter59.Value";
            // 
            // textBox52
            // 
            this.textBox52.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.5D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(37.52166748046875D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox52.Name = "textBox56";
            this.textBox52.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox52.Value = "= Parameters.Parameter64.Value";
            // 
            // checkBox8
            // 
            this.checkBox8.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.400000095367432D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(43.421669006347656D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.999999761581421D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox8.Text = " ";
            this.checkBox8.Value = "= Parameters.Parameter72_1.Value";
            // 
            // checkBox11
            // 
            this.checkBox11.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.300000190734863D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(43.421669006347656D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.999999761581421D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox11.Text = " ";
            this.checkBox11.Value = "= Parameters.Parameter72_2.Value";
            // 
            // textBox4
            // 
            this.textBox4.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(1.9479236602783203D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(45.3216667175293D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox4.Name = "textBox12";
            this.textBox4.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.924367904663086D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox4.Value = "= Parameters.Parameter73.Value";
            // 
            // textBox61
            // 
            this.textBox61.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(6.400000095367432D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(45.3216667175293D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox61.Name = "textBox12";
            this.textBox61.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.499999523162842D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox61.Value = "= Parameters.Parameter74.Value";
            // 
            // ReportPIT11_v21
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail,
            this.reportHeaderSection1});
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins.Bottom = new Telerik.Reporting.Drawing.Unit(0.5D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.PageSettings.Margins.Left = new Telerik.Reporting.Drawing.Unit(0.5D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.PageSettings.Margins.Right = new Telerik.Reporting.Drawing.Unit(0.5D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.PageSettings.Margins.Top = new Telerik.Reporting.Drawing.Unit(0.5D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            ROK.AllowNull = true;
            ROK.Name = "ROK";
            Parameter1.AllowNull = true;
            Parameter1.Name = "Parameter1";
            Parameter2.AllowNull = true;
            Parameter2.Name = "Parameter2";
            Parameter3.AllowNull = true;
            Parameter3.Name = "Parameter3";
            Parameter4.AllowNull = true;
            Parameter4.Name = "Parameter4";
            Parameter5.AllowNull = true;
            Parameter5.Name = "Parameter5";
            Parameter6_1.AllowNull = true;
            Parameter6_1.Name = "Parameter6_1";
            Parameter6_1.Type = Telerik.Reporting.ReportParameterType.Boolean;
            Parameter7_1.AllowNull = true;
            Parameter7_1.Name = "Parameter7_1";
            Parameter7_1.Type = Telerik.Reporting.ReportParameterType.Boolean;
            Parameter8.AllowNull = true;
            Parameter8.Name = "Parameter8";
            Parameter9.AllowNull = true;
            Parameter9.Name = "Parameter9";
            Parameter10.AllowNull = true;
            Parameter10.Name = "Parameter10";
            Parameter11.AllowNull = true;
            Parameter11.Name = "Parameter11";
            Parameter12.AllowNull = true;
            Parameter12.Name = "Parameter12";
            Parameter13.AllowNull = true;
            Parameter13.Name = "Parameter13";
            Parameter14.AllowNull = true;
            Parameter14.Name = "Parameter14";
            Parameter15.AllowNull = true;
            Parameter15.Name = "Parameter15";
            Parameter16.AllowNull = true;
            Parameter16.Name = "Parameter16";
            Parameter17.AllowNull = true;
            Parameter17.Name = "Parameter17";
            Parameter18.AllowNull = true;
            Parameter18.Name = "Parameter18";
            Parameter19.AllowNull = true;
            Parameter19.Name = "Parameter19";
            Parameter20.AllowNull = true;
            Parameter20.Name = "Parameter20";
            Parameter21.AllowNull = true;
            Parameter21.Name = "Parameter21";
            Parameter22.AllowNull = true;
            Parameter22.Name = "Parameter22";
            Parameter23.AllowNull = true;
            Parameter23.Name = "Parameter23";
            Parameter24_1.AllowNull = true;
            Parameter24_1.Name = "Parameter24_1";
            Parameter24_1.Type = Telerik.Reporting.ReportParameterType.Boolean;
            Parameter25.AllowNull = true;
            Parameter25.Name = "Parameter25";
            Parameter26.AllowNull = true;
            Parameter26.Name = "Parameter26";
            Parameter27.AllowNull = true;
            Parameter27.Name = "Parameter27";
            Parameter28.AllowNull = true;
            Parameter28.Name = "Parameter28";
            Parameter29.AllowNull = true;
            Parameter29.Name = "Parameter29";
            Parameter30.AllowNull = true;
            Parameter30.Name = "Parameter30";
            Parameter31.AllowNull = true;
            Parameter31.Name = "Parameter31";
            Parameter32.AllowNull = true;
            Parameter32.Name = "Parameter32";
            Parameter33.AllowNull = true;
            Parameter33.Name = "Parameter33";
            Parameter34.AllowNull = true;
            Parameter34.Name = "Parameter34";
            Parameter35.AllowNull = true;
            Parameter35.Name = "Parameter35";
            Parameter36.AllowNull = true;
            Parameter36.Name = "Parameter36";
            Parameter37.AllowNull = true;
            Parameter37.Name = "Parameter37";
            Parameter38.AllowNull = true;
            Parameter38.Name = "Parameter38";
            Parameter39.AllowNull = true;
            Parameter39.Name = "Parameter39";
            Parameter40.AllowNull = true;
            Parameter40.Name = "Parameter40";
            Parameter41.AllowNull = true;
            Parameter41.Name = "Parameter41";
            Parameter42.AllowNull = true;
            Parameter42.Name = "Parameter42";
            Parameter43.AllowNull = true;
            Parameter43.Name = "Parameter43";
            Parameter44.AllowNull = true;
            Parameter44.Name = "Parameter44";
            Parameter45.AllowNull = true;
            Parameter45.Name = "Parameter45";
            Parameter46.AllowNull = true;
            Parameter46.Name = "Parameter46";
            Parameter47.AllowNull = true;
            Parameter47.Name = "Parameter47";
            Parameter48.AllowNull = true;
            Parameter48.Name = "Parameter48";
            Parameter49.AllowNull = true;
            Parameter49.Name = "Parameter49";
            Parameter50.AllowNull = true;
            Parameter50.Name = "Parameter50";
            Parameter51.AllowNull = true;
            Parameter51.Name = "Parameter51";
            Parameter52.AllowNull = true;
            Parameter52.Name = "Parameter52";
            Parameter53.AllowNull = true;
            Parameter53.Name = "Parameter53";
            Parameter54.AllowNull = true;
            Parameter54.Name = "Parameter54";
            Parameter55.AllowNull = true;
            Parameter55.Name = "Parameter55";
            Parameter56.AllowNull = true;
            Parameter56.Name = "Parameter56";
            Parameter57.AllowNull = true;
            Parameter57.Name = "Parameter57";
            Parameter58.AllowNull = true;
            Parameter58.Name = "Parameter58";
            Parameter59.AllowNull = true;
            Parameter59.Name = "Parameter59";
            Parameter60.AllowNull = true;
            Parameter60.Name = "Parameter60";
            Parameter61.AllowNull = true;
            Parameter61.Name = "Parameter61";
            Parameter62.AllowNull = true;
            Parameter62.Name = "Parameter62";
            Parameter63.AllowNull = true;
            Parameter63.Name = "Parameter63";
            Parameter64.AllowNull = true;
            Parameter64.Name = "Parameter64";
            Parameter65.AllowNull = true;
            Parameter65.Name = "Parameter65";
            Parameter66.AllowNull = true;
            Parameter66.Name = "Parameter66";
            Parameter67.AllowNull = true;
            Parameter67.Name = "Parameter67";
            Parameter68.AllowNull = true;
            Parameter68.Name = "Parameter68";
            Parameter69.AllowNull = true;
            Parameter69.Name = "Parameter69";
            Parameter70.AllowNull = true;
            Parameter70.Name = "Parameter70";
            Parameter71.AllowNull = true;
            Parameter71.Name = "Parameter71";
            Parameter72_1.AllowNull = true;
            Parameter72_1.Name = "Parameter72_1";
            Parameter72_1.Type = Telerik.Reporting.ReportParameterType.Boolean;
            Parameter73.AllowNull = true;
            Parameter73.Name = "Parameter73";
            Parameter74.AllowNull = true;
            Parameter74.Name = "Parameter74";
            Parameter6_2.AllowNull = true;
            Parameter6_2.Name = "Parameter6_2";
            Parameter6_2.Type = Telerik.Reporting.ReportParameterType.Boolean;
            Parameter7_2.AllowNull = true;
            Parameter7_2.Name = "Parameter7_2";
            Parameter7_2.Type = Telerik.Reporting.ReportParameterType.Boolean;
            Parameter24_2.AllowNull = true;
            Parameter24_2.Name = "Parameter24_2";
            Parameter24_2.Type = Telerik.Reporting.ReportParameterType.Boolean;
            Parameter24_3.AllowNull = true;
            Parameter24_3.Name = "Parameter24_3";
            Parameter24_3.Type = Telerik.Reporting.ReportParameterType.Boolean;
            Parameter24_4.AllowNull = true;
            Parameter24_4.Name = "Parameter24_4";
            Parameter24_4.Type = Telerik.Reporting.ReportParameterType.Boolean;
            Parameter72_2.AllowNull = true;
            Parameter72_2.Name = "Parameter72_2";
            Parameter72_2.Type = Telerik.Reporting.ReportParameterType.Boolean;
            CzyNIP.Name = "CzyNIP";
            CzyNIP.Type = Telerik.Reporting.ReportParameterType.Boolean;
            this.ReportParameters.Add(ROK);
            this.ReportParameters.Add(Parameter1);
            this.ReportParameters.Add(Parameter2);
            this.ReportParameters.Add(Parameter3);
            this.ReportParameters.Add(Parameter4);
            this.ReportParameters.Add(Parameter5);
            this.ReportParameters.Add(Parameter6_1);
            this.ReportParameters.Add(Parameter7_1);
            this.ReportParameters.Add(Parameter8);
            this.ReportParameters.Add(Parameter9);
            this.ReportParameters.Add(Parameter10);
            this.ReportParameters.Add(Parameter11);
            this.ReportParameters.Add(Parameter12);
            this.ReportParameters.Add(Parameter13);
            this.ReportParameters.Add(Parameter14);
            this.ReportParameters.Add(Parameter15);
            this.ReportParameters.Add(Parameter16);
            this.ReportParameters.Add(Parameter17);
            this.ReportParameters.Add(Parameter18);
            this.ReportParameters.Add(Parameter19);
            this.ReportParameters.Add(Parameter20);
            this.ReportParameters.Add(Parameter21);
            this.ReportParameters.Add(Parameter22);
            this.ReportParameters.Add(Parameter23);
            this.ReportParameters.Add(Parameter24_1);
            this.ReportParameters.Add(Parameter25);
            this.ReportParameters.Add(Parameter26);
            this.ReportParameters.Add(Parameter27);
            this.ReportParameters.Add(Parameter28);
            this.ReportParameters.Add(Parameter29);
            this.ReportParameters.Add(Parameter30);
            this.ReportParameters.Add(Parameter31);
            this.ReportParameters.Add(Parameter32);
            this.ReportParameters.Add(Parameter33);
            this.ReportParameters.Add(Parameter34);
            this.ReportParameters.Add(Parameter35);
            this.ReportParameters.Add(Parameter36);
            this.ReportParameters.Add(Parameter37);
            this.ReportParameters.Add(Parameter38);
            this.ReportParameters.Add(Parameter39);
            this.ReportParameters.Add(Parameter40);
            this.ReportParameters.Add(Parameter41);
            this.ReportParameters.Add(Parameter42);
            this.ReportParameters.Add(Parameter43);
            this.ReportParameters.Add(Parameter44);
            this.ReportParameters.Add(Parameter45);
            this.ReportParameters.Add(Parameter46);
            this.ReportParameters.Add(Parameter47);
            this.ReportParameters.Add(Parameter48);
            this.ReportParameters.Add(Parameter49);
            this.ReportParameters.Add(Parameter50);
            this.ReportParameters.Add(Parameter51);
            this.ReportParameters.Add(Parameter52);
            this.ReportParameters.Add(Parameter53);
            this.ReportParameters.Add(Parameter54);
            this.ReportParameters.Add(Parameter55);
            this.ReportParameters.Add(Parameter56);
            this.ReportParameters.Add(Parameter57);
            this.ReportParameters.Add(Parameter58);
            this.ReportParameters.Add(Parameter59);
            this.ReportParameters.Add(Parameter60);
            this.ReportParameters.Add(Parameter61);
            this.ReportParameters.Add(Parameter62);
            this.ReportParameters.Add(Parameter63);
            this.ReportParameters.Add(Parameter64);
            this.ReportParameters.Add(Parameter65);
            this.ReportParameters.Add(Parameter66);
            this.ReportParameters.Add(Parameter67);
            this.ReportParameters.Add(Parameter68);
            this.ReportParameters.Add(Parameter69);
            this.ReportParameters.Add(Parameter70);
            this.ReportParameters.Add(Parameter71);
            this.ReportParameters.Add(Parameter72_1);
            this.ReportParameters.Add(Parameter73);
            this.ReportParameters.Add(Parameter74);
            this.ReportParameters.Add(Parameter6_2);
            this.ReportParameters.Add(Parameter7_2);
            this.ReportParameters.Add(Parameter24_2);
            this.ReportParameters.Add(Parameter24_3);
            this.ReportParameters.Add(Parameter24_4);
            this.ReportParameters.Add(Parameter72_2);
            this.ReportParameters.Add(CzyNIP);
            this.Style.BackgroundColor = System.Drawing.Color.White;
            this.Width = new Telerik.Reporting.Drawing.Unit(19.6910400390625D, Telerik.Reporting.Drawing.UnitType.Cm);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.ReportHeaderSection reportHeaderSection1;
        private Telerik.Reporting.CheckBox checkBox24_1;
        private Telerik.Reporting.CheckBox checkBox4;
        private Telerik.Reporting.CheckBox checkBox3;
        private Telerik.Reporting.CheckBox checkBox2;
        private Telerik.Reporting.CheckBox checkBox1;
        private Telerik.Reporting.TextBox textBox80;
        private Telerik.Reporting.TextBox textBox78;
        private Telerik.Reporting.TextBox textBox68;
        private Telerik.Reporting.TextBox textBox64;
        private Telerik.Reporting.TextBox textBox67;
        private Telerik.Reporting.TextBox textBox60;
        private Telerik.Reporting.TextBox textBox63;
        private Telerik.Reporting.TextBox textBox59;
        private Telerik.Reporting.TextBox textBox58;
        private Telerik.Reporting.TextBox textBox57;
        private Telerik.Reporting.TextBox textBox56;
        private Telerik.Reporting.TextBox textBox55;
        private Telerik.Reporting.TextBox textBox54;
        private Telerik.Reporting.TextBox textBox53;
        private Telerik.Reporting.TextBox textBox50;
        private Telerik.Reporting.TextBox textBox49;
        private Telerik.Reporting.TextBox textBox48;
        private Telerik.Reporting.TextBox textBox47;
        private Telerik.Reporting.TextBox textBox46;
        private Telerik.Reporting.TextBox textBox45;
        private Telerik.Reporting.TextBox textBox44;
        private Telerik.Reporting.TextBox textBox43;
        private Telerik.Reporting.TextBox textBox42;
        private Telerik.Reporting.TextBox textBox39;
        private Telerik.Reporting.PictureBox pictureBox2;
        private Telerik.Reporting.TextBox textBox34;
        private Telerik.Reporting.TextBox textBox33;
        private Telerik.Reporting.TextBox textBox32;
        private Telerik.Reporting.TextBox textBox31;
        private Telerik.Reporting.TextBox textBox30;
        private Telerik.Reporting.TextBox textBox29;
        private Telerik.Reporting.TextBox textBox27;
        private Telerik.Reporting.TextBox textBox26;
        private Telerik.Reporting.TextBox textBox25;
        private Telerik.Reporting.TextBox textBox23;
        private Telerik.Reporting.TextBox textBox22;
        private Telerik.Reporting.TextBox textBox21;
        private Telerik.Reporting.TextBox textBox19;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.TextBox textBox16;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.PictureBox pictureBox1;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.CheckBox checkBox5;
        private Telerik.Reporting.CheckBox checkBox6;
        private Telerik.Reporting.CheckBox checkBox7;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.TextBox textBox20;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.Shape NIP10;
        private Telerik.Reporting.Shape PESEL10;
        private Telerik.Reporting.TextBox textBox28;
        private Telerik.Reporting.TextBox textBox35;
        private Telerik.Reporting.TextBox textBox36;
        private Telerik.Reporting.TextBox textBox37;
        private Telerik.Reporting.TextBox textBox38;
        private Telerik.Reporting.TextBox textBox40;
        private Telerik.Reporting.TextBox textBox41;
        private Telerik.Reporting.TextBox textBox62;
        private Telerik.Reporting.TextBox textBox51;
        private Telerik.Reporting.TextBox textBox52;
        private Telerik.Reporting.CheckBox checkBox8;
        private Telerik.Reporting.CheckBox checkBox11;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox61;

    }
}
