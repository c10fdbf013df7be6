/*
 * Renders a fixed-layout A4 form by placing text boxes, check boxes and two line shapes at
 * absolute centimetre positions over stacked full-page PNG background images. Each bound item
 * takes its value from a named report parameter, so the caller fills the form by setting
 * parameters rather than by binding a data source. Check boxes read Boolean parameters, and two of
 * them show Rezydent and its negation. The CzyNIP parameter drives conditional visibility of the
 * two line shapes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace Midas
{
    /// <summary>
    /// Summary description for ReportPIT11_v23.
    /// </summary>
    public class ReportPIT11_v23 : Telerik.Reporting.Report
    {
        /// <summary>
        /// Builds every item, its layout and all parameter declarations through
        /// InitializeComponent, so parameter values can only be set after construction.
        /// </summary>
        public ReportPIT11_v23()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (ReportPIT11_v23));
            Telerik.Reporting.Drawing.FormattingRule formattingRule1 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule2 = new Telerik.Reporting.Drawing.FormattingRule();
            this.detail = new DetailSection();
            this.reportHeaderSection1 = new ReportHeaderSection();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.checkBox24_1 = new CheckBox();
            this.checkBox4 = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.checkBox1 = new CheckBox();
            this.textBox80 = new TextBox();
            this.textBox78 = new TextBox();
            this.textBox68 = new TextBox();
            this.textBox64 = new TextBox();
            this.textBox67 = new TextBox();
            this.textBox60 = new TextBox();
            this.textBox63 = new TextBox();
            this.textBox59 = new TextBox();
            this.textBox58 = new TextBox();
            this.textBox57 = new TextBox();
            this.textBox56 = new TextBox();
            this.textBox55 = new TextBox();
            this.textBox54 = new TextBox();
            this.textBox53 = new TextBox();
            this.textBox50 = new TextBox();
            this.textBox49 = new TextBox();
            this.textBox48 = new TextBox();
            this.textBox47 = new TextBox();
            this.textBox46 = new TextBox();
            this.textBox45 = new TextBox();
            this.textBox44 = new TextBox();
            this.textBox43 = new TextBox();
            this.textBox42 = new TextBox();
            this.textBox39 = new TextBox();
            this.textBox34 = new TextBox();
            this.textBox33 = new TextBox();
            this.textBox32 = new TextBox();
            this.textBox31 = new TextBox();
            this.textBox30 = new TextBox();
            this.textBox29 = new TextBox();
            this.textBox27 = new TextBox();
            this.textBox26 = new TextBox();
            this.textBox25 = new TextBox();
            this.textBox23 = new TextBox();
            this.textBox22 = new TextBox();
            this.textBox21 = new TextBox();
            this.textBox19 = new TextBox();
            this.textBox11 = new TextBox();
            this.textBox9 = new TextBox();
            this.textBox8 = new TextBox();
            this.textBox13 = new TextBox();
            this.textBox14 = new TextBox();
            this.textBox15 = new TextBox();
            this.textBox16 = new TextBox();
            this.textBox17 = new TextBox();
            this.textBox18 = new TextBox();
            this.textBox12 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox5 = new TextBox();
            this.textBox1 = new TextBox();
            this.textBox6 = new TextBox();
            this.checkBox5 = new CheckBox();
            this.checkBox6 = new CheckBox();
            this.checkBox7 = new CheckBox();
            this.textBox7 = new TextBox();
            this.textBox10 = new TextBox();
            this.textBox20 = new TextBox();
            this.textBox24 = new TextBox();
            this.NIP10 = new Shape();
            this.PESEL10 = new Shape();
            this.textBox28 = new TextBox();
            this.textBox35 = new TextBox();
            this.textBox36 = new TextBox();
            this.textBox37 = new TextBox();
            this.textBox38 = new TextBox();
            this.textBox40 = new TextBox();
            this.textBox41 = new TextBox();
            this.textBox62 = new TextBox();
            this.textBox51 = new TextBox();
            this.textBox52 = new TextBox();
            this.checkBox8 = new CheckBox();
            this.checkBox11 = new CheckBox();
            this.textBox4 = new TextBox();
            this.textBox61 = new TextBox();
            this.textBox3 = new TextBox();
            this.pictureBox3 = new PictureBox();
            this.checkBox9 = new CheckBox();
            this.checkBox10 = new CheckBox();
            this.textBox65 = new TextBox();
            this.textBox66 = new TextBox();
            this.textBox69 = new TextBox();
            ((System.ComponentModel.ISupportInitialize) (this)).BeginInit();
            //
            // detail
            //
            this.detail.Height = new Telerik.Reporting.Drawing.Unit(0.19999989867210388d, Telerik.Reporting.Drawing.UnitType.Cm);
            this.detail.Name = "detail";
            //
            // reportHeaderSection1
            //
            this.reportHeaderSection1.Height = new Telerik.Reporting.Drawing.Unit(82d, Telerik.Reporting.Drawing.UnitType.Cm);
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
            this.textBox61,
            this.textBox3,
            this.pictureBox3,
            this.checkBox9,
            this.checkBox10,
            this.textBox65,
            this.textBox66,
            this.textBox69});
            this.reportHeaderSection1.Name = "reportHeaderSection1";
            //
            // pictureBox2
            //
            this.pictureBox2.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.29104167222976685d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(27.299999237060547d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.pictureBox2.MimeType = "image/png";
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(19.399999618530273d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(27.299999237060547d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.pictureBox2.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.Stretch;
            this.pictureBox2.Value = ((object) (resources.GetObject("pictureBox2.Value")));
            //
            // pictureBox1
            //
            this.pictureBox1.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.29104167222976685d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.pictureBox1.MimeType = "image/png";
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(19.399999618530273d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(27.299999237060547d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.pictureBox1.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.Stretch;
            this.pictureBox1.Value = ((object) (resources.GetObject("pictureBox1.Value")));
            //
            // checkBox24_1
            //
            this.checkBox24_1.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.0777082443237305d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(23.399999618530273d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox24_1.Name = "checkBox24_1";
            this.checkBox24_1.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.999999761581421d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox24_1.Text = " ";
            this.checkBox24_1.Value = ((object) ("= Parameters.Parameter24_1.Value"));
            //
            // checkBox4
            //
            this.checkBox4.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.799999237060547d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(12.40000057220459d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9999990463256836d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.599999725818634d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox4.Text = " ";
            this.checkBox4.Value = ((object) ("= Parameters.Parameter7_2.Value"));
            //
            // checkBox3
            //
            this.checkBox3.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(4.599999904632568d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(12.40000057220459d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.000000238418579d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.600001335144043d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox3.Text = " ";
            this.checkBox3.Value = ((object) ("= Parameters.Parameter7_1.Value"));
            //
            // checkBox2
            //
            this.checkBox2.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.799999237060547d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(10.600000381469727d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.999999761581421d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.599999725818634d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox2.Text = " ";
            this.checkBox2.Value = ((object) ("= Parameters.Parameter6_2.Value"));
            //
            // checkBox1
            //
            this.checkBox1.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.100000858306885d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(10.600000381469727d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(0.7999995946884155d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.599999725818634d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox1.Text = " ";
            this.checkBox1.Value = ((object) ("= Parameters.Parameter6_1.Value"));
            //
            // textBox80
            //
            this.textBox80.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.09999942779541d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(47.299991607666016d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox80.Name = "textBox12";
            this.textBox80.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.685831546783447d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox80.Value = "= Parameters.Parameter71.Value";
            //
            // textBox78
            //
            this.textBox78.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.09999942779541d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(46.5d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox78.Name = "textBox78";
            this.textBox78.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.685831546783447d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox78.Value = "= Parameters.Parameter70.Value";
            //
            // textBox68
            //
            this.textBox68.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.5d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(44.81396484375d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox68.Name = "textBox12";
            this.textBox68.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.202075481414795d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox68.Value = "= Parameters.Parameter69.Value";
            //
            // textBox64
            //
            this.textBox64.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.5d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(44.11396408081055d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox64.Name = "textBox12";
            this.textBox64.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.202075481414795d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox64.Value = "= Parameters.Parameter68.Value";
            //
            // textBox67
            //
            this.textBox67.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(37.5d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox67.Name = "textBox12";
            this.textBox67.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020754098892212d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox67.Value = "= Parameters.Parameter45.Value";
            //
            // textBox60
            //
            this.textBox60.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.5d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(43.29374694824219d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox60.Name = "textBox12";
            this.textBox60.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.202075481414795d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox60.Value = "= Parameters.Parameter67.Value";
            //
            // textBox63
            //
            this.textBox63.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(36.6783332824707d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox63.Name = "textBox12";
            this.textBox63.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020754098892212d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox63.Value = "= Parameters.Parameter42.Value";
            //
            // textBox59
            //
            this.textBox59.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.5d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(42.5d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox59.Name = "textBox12";
            this.textBox59.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.202075481414795d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox59.Value = "= Parameters.Parameter66.Value";
            //
            // textBox58
            //
            this.textBox58.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(41.593746185302734d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox58.Name = "textBox12";
            this.textBox58.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox58.Value = "= Parameters.Parameter62.Value";
            //
            // textBox57
            //
            this.textBox57.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(41.593746185302734d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox57.Name = "textBox12";
            this.textBox57.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox57.Value = "= Parameters.Parameter63.Value";
            //
            // textBox56
            //
            this.textBox56.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.899999618530273d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(41.593746185302734d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox56.Name = "textBox56";
            this.textBox56.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox56.Value = "= Parameters.Parameter65.Value";
            //
            // textBox55
            //
            this.textBox55.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(40.79999923706055d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox55.Name = "textBox12";
            this.textBox55.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox55.Value = "= Parameters.Parameter58.Value";
            //
            // textBox54
            //
            this.textBox54.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(40.801456451416016d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox54.Name = "textBox12";
            this.textBox54.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox54.Value = "= Parameters.Parameter60.Value";
            //
            // textBox53
            //
            this.textBox53.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.899999618530273d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(40.74707794189453d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox53.Name = "textBox12";
            this.textBox53.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox53.Value = "= Parameters.Parameter61.Value";
            //
            // textBox50
            //
            this.textBox50.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.199999809265137d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(40.099998474121094d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox50.Name = "textBox12";
            this.textBox50.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.8022770881652832d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox50.Value = "= Parameters.Parameter57.Value";
            //
            // textBox49
            //
            this.textBox49.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(40.099998474121094d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox49.Name = "textBox12";
            this.textBox49.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox49.Value = "= Parameters.Parameter56.Value";
            //
            // textBox48
            //
            this.textBox48.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.899999618530273d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(39.400001525878906d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox48.Name = "textBox12";
            this.textBox48.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox48.Value = "= Parameters.Parameter55.Value";
            //
            // textBox47
            //
            this.textBox47.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(39.400001525878906d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox47.Name = "textBox12";
            this.textBox47.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox47.Value = "= Parameters.Parameter54.Value";
            //
            // textBox46
            //
            this.textBox46.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.699999809265137d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(39.400001525878906d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox46.Name = "textBox12";
            this.textBox46.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.098132848739624d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox46.Value = "= Parameters.Parameter53.Value";
            //
            // textBox45
            //
            this.textBox45.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.699999809265137d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(38.70000076293945d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox45.Name = "textBox12";
            this.textBox45.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.0000007152557373d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox45.Value = "= Parameters.Parameter49.Value";
            //
            // textBox44
            //
            this.textBox44.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.001249313354492d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(38.70000076293945d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox44.Name = "textBox12";
            this.textBox44.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.0000007152557373d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox44.Value = "= Parameters.Parameter50.Value";
            //
            // textBox43
            //
            this.textBox43.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(35.878334045410156d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox43.Name = "textBox12";
            this.textBox43.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9041504859924316d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox43.Value = "= Parameters.Parameter40.Value";
            //
            // textBox42
            //
            this.textBox42.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(35.878334045410156d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox42.Name = "textBox12";
            this.textBox42.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.0000011920928955d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox42.Value = "= Parameters.Parameter39.Value";
            //
            // textBox39
            //
            this.textBox39.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(35.1783332824707d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox39.Name = "textBox12";
            this.textBox39.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9041500091552734d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox39.Value = "= Parameters.Parameter36.Value";
            //
            // textBox34
            //
            this.textBox34.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(33.39999771118164d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox34.Name = "textBox12";
            this.textBox34.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.096041202545166d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox34.Value = "= Parameters.Parameter30.Value";
            //
            // textBox33
            //
            this.textBox33.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.799999237060547d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(32.400001525878906d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox33.Name = "textBox12";
            this.textBox33.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.0124998092651367d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox33.Value = "= Parameters.Parameter29.Value";
            //
            // textBox32
            //
            this.textBox32.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.80000114440918d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(32.400001525878906d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox32.Name = "textBox12";
            this.textBox32.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.899998664855957d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox32.Value = "= Parameters.Parameter28.Value";
            //
            // textBox31
            //
            this.textBox31.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(32.400001525878906d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox31.Name = "textBox12";
            this.textBox31.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.0004167556762695d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox31.Value = "= Parameters.Parameter27.Value";
            //
            // textBox30
            //
            this.textBox30.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.199999809265137d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(32.400001525878906d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox30.Name = "textBox12";
            this.textBox30.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.077707529067993d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox30.Value = "= Parameters.Parameter26.Value";
            //
            // textBox29
            //
            this.textBox29.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(32.400001525878906d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox29.Name = "textBox13";
            this.textBox29.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.0999996662139893d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox29.Value = "= Parameters.Parameter25.Value";
            //
            // textBox27
            //
            this.textBox27.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(34.29999542236328d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox27.Name = "textBox12";
            this.textBox27.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.096041202545166d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox27.Value = "= Parameters.Parameter32.Value";
            //
            // textBox26
            //
            this.textBox26.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.40000057220459d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(34.29999542236328d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox26.Name = "textBox12";
            this.textBox26.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.100416898727417d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox26.Value = "= Parameters.Parameter33.Value";
            //
            // textBox25
            //
            this.textBox25.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.899999618530273d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(34.29999542236328d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox25.Name = "textBox12";
            this.textBox25.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9124995470046997d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox25.Value = "= Parameters.Parameter34.Value";
            //
            // textBox23
            //
            this.textBox23.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.350000381469727d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(21.299999237060547d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox23.Name = "textBox12";
            this.textBox23.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.276456356048584d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox23.Value = "= Parameters.Parameter23.Value";
            //
            // textBox22
            //
            this.textBox22.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(9.5d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(21.299999237060547d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox22.Name = "textBox12";
            this.textBox22.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.6779162883758545d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox22.Value = "= Parameters.Parameter22.Value";
            //
            // textBox21
            //
            this.textBox21.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.200000047683716d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(21.299999237060547d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.799998760223389d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox21.Value = "= Parameters.Parameter21.Value";
            //
            // textBox19
            //
            this.textBox19.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(15.799999237060547d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(20.5d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox19.Name = "textBox12";
            this.textBox19.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.2000010013580322d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox19.Value = "= Parameters.Parameter19.Value";
            //
            // textBox11
            //
            this.textBox11.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(6.500000476837158d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(20.5d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox11.Name = "textBox12";
            this.textBox11.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(5.371657371520996d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox11.Value = "= Parameters.Parameter18.Value";
            //
            // textBox9
            //
            this.textBox9.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.1960415840148926d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(20.5d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox9.Name = "textBox12";
            this.textBox9.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.6762499809265137d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox9.Value = "= Parameters.Parameter17.Value";
            //
            // textBox8
            //
            this.textBox8.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(13.09999942779541d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(19.799999237060547d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(5.395205020904541d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox8.Value = "= Parameters.Parameter16.Value";
            //
            // textBox13
            //
            this.textBox13.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(16.69999885559082d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.1999995708465576d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox13.Value = "= Parameters.Parameter10.Value";
            //
            // textBox14
            //
            this.textBox14.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.299999952316284d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(19d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox14.Name = "textBox12";
            this.textBox14.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(5.100000381469727d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox14.Value = "= Parameters.Parameter11.Value";
            //
            // textBox15
            //
            this.textBox15.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(8.699999809265137d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(19d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.599998950958252d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox15.Value = "= Parameters.Parameter12.Value";
            //
            // textBox16
            //
            this.textBox16.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.5d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(19d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox16.Name = "textBox12";
            this.textBox16.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.4999990463256836d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox16.Value = "= Parameters.Parameter13.Value";
            //
            // textBox17
            //
            this.textBox17.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.299999952316284d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(19.799999237060547d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox17.Name = "textBox12";
            this.textBox17.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox17.Value = "= Parameters.Parameter14.Value";
            //
            // textBox18
            //
            this.textBox18.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(6.400000095367432d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(19.799999237060547d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox18.Name = "textBox12";
            this.textBox18.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.399998188018799d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox18.Value = "= Parameters.Parameter15.Value";
            //
            // textBox12
            //
            this.textBox12.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.1960415840148926d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(14.199999809265137d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(14.014166831970215d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.39999979734420776d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox12.Value = "= Parameters.Parameter9.Value";
            //
            // textBox2
            //
            this.textBox2.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.1960415840148926d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(10d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox2.Name = "textBox6";
            this.textBox2.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(14.014166831970215d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5000001788139343d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox2.Value = "= Parameters.Parameter5.Value";
            //
            // textBox5
            //
            this.textBox5.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3.8000001907348633d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.600000023841858d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(5.000000476837158d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.39999979734420776d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox5.Value = "= Parameters.Parameter1.Value";
            //
            // textBox1
            //
            this.textBox1.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.200000047683716d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(13.299999237060547d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox1.Name = "textBox12";
            this.textBox1.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(14.014166831970215d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.39999979734420776d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox1.Value = "= Parameters.Parameter8.Value";
            //
            // textBox6
            //
            this.textBox6.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(17.376455307006836d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(20.5d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox6.Name = "textBox12";
            this.textBox6.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.2000010013580322d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox6.Value = "= Parameters.Parameter20.Value";
            //
            // checkBox5
            //
            this.checkBox5.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.0777082443237305d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(23.849998474121094d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox5.Name = "checkBox24_1";
            this.checkBox5.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.999999761581421d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox5.Text = " ";
            this.checkBox5.Value = ((object) ("= Parameters.Parameter24_3.Value"));
            //
            // checkBox6
            //
            this.checkBox6.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.277708053588867d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(23.399999618530273d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.999999761581421d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox6.Text = " ";
            this.checkBox6.Value = ((object) ("= Parameters.Parameter24_2.Value"));
            //
            // checkBox7
            //
            this.checkBox7.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.277708053588867d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(23.849998474121094d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.999999761581421d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox7.Text = " ";
            this.checkBox7.Value = ((object) ("= Parameters.Parameter24_4.Value"));
            //
            // textBox7
            //
            this.textBox7.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.292291641235352d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(33.39999771118164d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox7.Name = "textBox12";
            this.textBox7.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.077707529067993d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox7.Value = "= Parameters.Parameter31.Value";
            //
            // textBox10
            //
            this.textBox10.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.899999618530273d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(35.1783332824707d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox10.Name = "textBox12";
            this.textBox10.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9041500091552734d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox10.Value = "= Parameters.Parameter35.Value";
            //
            // textBox20
            //
            this.textBox20.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.5d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(35.1783332824707d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox20.Name = "textBox12";
            this.textBox20.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9041500091552734d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox20.Value = "= Parameters.Parameter37.Value";
            //
            // textBox24
            //
            this.textBox24.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.899999618530273d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(35.1783332824707d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox24.Name = "textBox12";
            this.textBox24.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9041500091552734d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox24.Value = "= Parameters.Parameter38.Value";
            //
            // NIP10
            //
            formattingRule1.Filters.AddRange(new Telerik.Reporting.Data.Filter[] {
            new Telerik.Reporting.Data.Filter("= Parameters.CzyNIP.Value", Telerik.Reporting.Data.FilterOperator.Equal, "=True")});
            formattingRule1.Style.Visible = false;
            this.NIP10.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule1});
            this.NIP10.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.1960415840148926d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(16.399999618530273d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.NIP10.Name = "NIP10";
            this.NIP10.ShapeType = new Telerik.Reporting.Drawing.Shapes.LineShape(Telerik.Reporting.Drawing.Shapes.LineDirection.EW);
            this.NIP10.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.0039589405059814d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.39999818801879883d, Telerik.Reporting.Drawing.UnitType.Cm));
            //
            // PESEL10
            //
            formattingRule2.Filters.AddRange(new Telerik.Reporting.Data.Filter[] {
            new Telerik.Reporting.Data.Filter("= Parameters.CzyNIP.Value", Telerik.Reporting.Data.FilterOperator.Equal, "= False")});
            formattingRule2.Style.Visible = false;
            this.PESEL10.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule2});
            this.PESEL10.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.399999618530273d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(16.399999618530273d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.PESEL10.Name = "PESEL10";
            this.PESEL10.ShapeType = new Telerik.Reporting.Drawing.Shapes.LineShape(Telerik.Reporting.Drawing.Shapes.LineDirection.EW);
            this.PESEL10.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.700000047683716d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.39999818801879883d, Telerik.Reporting.Drawing.UnitType.Cm));
            //
            // textBox28
            //
            this.textBox28.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(36.67832946777344d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox28.Name = "textBox12";
            this.textBox28.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020754098892212d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox28.Value = "= Parameters.Parameter43.Value";
            //
            // textBox35
            //
            this.textBox35.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.899999618530273d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(36.6783332824707d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox35.Name = "textBox12";
            this.textBox35.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020754098892212d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox35.Value = "= Parameters.Parameter44.Value";
            //
            // textBox36
            //
            this.textBox36.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.986249923706055d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(35.878334045410156d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox36.Name = "textBox12";
            this.textBox36.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020754098892212d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox36.Value = "= Parameters.Parameter41.Value";
            //
            // textBox37
            //
            this.textBox37.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.100000381469727d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(37.5d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox37.Name = "textBox12";
            this.textBox37.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020754098892212d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox37.Value = "= Parameters.Parameter46.Value";
            //
            // textBox38
            //
            this.textBox38.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(37.5d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox38.Name = "textBox12";
            this.textBox38.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020754098892212d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox38.Value = "= Parameters.Parameter47.Value";
            //
            // textBox40
            //
            this.textBox40.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.899999618530273d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(37.5d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox40.Name = "textBox12";
            this.textBox40.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020754098892212d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox40.Value = "= Parameters.Parameter48.Value";
            //
            // textBox41
            //
            this.textBox41.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.500000953674316d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(38.70916748046875d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox41.Name = "textBox12";
            this.textBox41.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.0000007152557373d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox41.Value = "= Parameters.Parameter51.Value";
            //
            // textBox62
            //
            this.textBox62.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.899999618530273d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(38.70916748046875d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox62.Name = "textBox12";
            this.textBox62.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.0000007152557373d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox62.Value = "= Parameters.Parameter52.Value";
            //
            // textBox51
            //
            this.textBox51.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.100000381469727d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(40.879371643066406d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox51.Name = "textBox12";
            this.textBox51.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox51.Value = "= Parameters.Parameter59.Value";
            //
            // textBox52
            //
            this.textBox52.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.5d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(41.60145568847656d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox52.Name = "textBox56";
            this.textBox52.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.9020755290985107d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox52.Value = "= Parameters.Parameter64.Value";
            //
            // checkBox8
            //
            this.checkBox8.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.400000095367432d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(48d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.999999761581421d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox8.Text = " ";
            this.checkBox8.Value = ((object) ("= Parameters.Parameter72_1.Value"));
            //
            // checkBox11
            //
            this.checkBox11.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.199999809265137d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(48d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.999999761581421d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox11.Text = " ";
            this.checkBox11.Value = ((object) ("= Parameters.Parameter72_2.Value"));
            //
            // textBox4
            //
            this.textBox4.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(1.9479236602783203d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(49.80000305175781d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox4.Name = "textBox12";
            this.textBox4.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.924367904663086d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox4.Value = "= Parameters.Parameter73.Value";
            //
            // textBox61
            //
            this.textBox61.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(6.400000095367432d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(49.80000305175781d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox61.Name = "textBox12";
            this.textBox61.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.499999523162842d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox61.Value = "= Parameters.Parameter74.Value";
            //
            // textBox3
            //
            this.textBox3.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(9.550000190734863d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(4.199999809265137d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.000000238418579d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.39999979734420776d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox3.Value = "= Parameters.ROK.Value";
            //
            // pictureBox3
            //
            this.pictureBox3.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.20000000298023224d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(54.599998474121094d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.pictureBox3.MimeType = "image/png";
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(19.399999618530273d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(27.299999237060547d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.pictureBox3.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.Stretch;
            this.pictureBox3.Value = ((object) (resources.GetObject("pictureBox3.Value")));
            //
            // checkBox9
            //
            this.checkBox9.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3.39979887008667d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(15.899999618530273d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.000000238418579d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.600001335144043d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox9.Text = " ";
            this.checkBox9.Value = ((object) ("= Parameters.Rezydent.Value"));
            //
            // checkBox10
            //
            this.checkBox10.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(11.699999809265137d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(15.89999771118164d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.000000238418579d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.600001335144043d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.checkBox10.Text = " ";
            this.checkBox10.Value = ((object) ("= Not Parameters.Rezydent.Value"));
            //
            // textBox65
            //
            this.textBox65.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.800000190734863d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(17.30019760131836d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox65.Name = "textBox65";
            this.textBox65.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(7.500000476837158d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox65.Value = "= Parameters.NierezydentNumer.Value";
            //
            // textBox66
            //
            this.textBox66.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.302075147628784d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(18.203760147094727d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox66.Name = "textBox66";
            this.textBox66.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(7.400000095367432d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox66.Value = "= Parameters.NierezydentRodzaj.Value";
            //
            // textBox69
            //
            this.textBox69.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.799999237060547d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(18.203760147094727d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox69.Name = "textBox69";
            this.textBox69.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(7.500000476837158d, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5999988913536072d, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox69.Value = "= Parameters.NierezydentKraj.Value";
            //
            // ReportPIT11_v23
            //
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail,
            this.reportHeaderSection1});
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins.Bottom = new Telerik.Reporting.Drawing.Unit(0.5d, Telerik.Reporting.Drawing.UnitType.Cm);
            this.PageSettings.Margins.Left = new Telerik.Reporting.Drawing.Unit(0.5d, Telerik.Reporting.Drawing.UnitType.Cm);
            this.PageSettings.Margins.Right = new Telerik.Reporting.Drawing.Unit(0.5d, Telerik.Reporting.Drawing.UnitType.Cm);
            this.PageSettings.Margins.Top = new Telerik.Reporting.Drawing.Unit(0.5d, Telerik.Reporting.Drawing.UnitType.Cm);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportParameters.Add(new ReportParameter { Name = "ROK", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter1", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter2", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter3", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter4", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter5", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter6_1", Type = Telerik.Reporting.ReportParameterType.Boolean, AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter7_1", Type = Telerik.Reporting.ReportParameterType.Boolean, AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter8", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter9", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter10", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter11", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter12", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter13", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter14", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter15", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter16", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter17", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter18", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter19", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter20", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter21", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter22", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter23", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter24_1", Type = Telerik.Reporting.ReportParameterType.Boolean, AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter25", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter26", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter27", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter28", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter29", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter30", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter31", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter32", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter33", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter34", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter35", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter36", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter37", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter38", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter39", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter40", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter41", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter42", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter43", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter44", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter45", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter46", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter47", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter48", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter49", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter50", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter51", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter52", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter53", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter54", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter55", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter56", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter57", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter58", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter59", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter60", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter61", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter62", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter63", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter64", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter65", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter66", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter67", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter68", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter69", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter70", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter71", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter72_1", Type = Telerik.Reporting.ReportParameterType.Boolean, AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter73", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter74", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter6_2", Type = Telerik.Reporting.ReportParameterType.Boolean, AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter7_2", Type = Telerik.Reporting.ReportParameterType.Boolean, AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter24_2", Type = Telerik.Reporting.ReportParameterType.Boolean, AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter24_3", Type = Telerik.Reporting.ReportParameterType.Boolean, AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter24_4", Type = Telerik.Reporting.ReportParameterType.Boolean, AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "Parameter72_2", Type = Telerik.Reporting.ReportParameterType.Boolean, AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "CzyNIP", Type = Telerik.Reporting.ReportParameterType.Boolean });
            this.ReportParameters.Add(new ReportParameter { Name = "Rezydent", Type = Telerik.Reporting.ReportParameterType.Boolean });
            this.ReportParameters.Add(new ReportParameter { Name = "NierezydentNumer", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "NierezydentKraj", AllowNull = true });
            this.ReportParameters.Add(new ReportParameter { Name = "NierezydentRodzaj", AllowNull = true });
            this.Style.BackgroundColor = System.Drawing.Color.White;
            this.Width = new Telerik.Reporting.Drawing.Unit(19.6910400390625d, Telerik.Reporting.Drawing.UnitType.Cm);
            ((System.ComponentModel.ISupportInitialize) (this)).EndInit();
        }
        #endregion
        
        /// <summary>
        /// Kept at about 0.2 cm because every visible item sits in the header section.
        /// </summary>
        private Telerik.Reporting.DetailSection detail;
        /// <summary>
        /// Holds every form item at absolute positions inside an 82 cm height, which fits three
        /// stacked 27.3 cm page images (0, 27.3, 54.6; the last ends at 81.9 cm).
        /// </summary>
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
        /// <summary>
        /// Second background page, placed 27.3 cm down, directly below pictureBox1.
        /// </summary>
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
        /// <summary>
        /// First background page at the top of the header; stretched to 19.4 by 27.3 cm, and field
        /// positions are measured against it.
        /// </summary>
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
        /// <summary>
        /// Line shape hidden by a formatting rule when CzyNIP equals true, so it appears only when
        /// CzyNIP is false.
        /// </summary>
        private Telerik.Reporting.Shape NIP10;
        /// <summary>
        /// Hidden when CzyNIP equals false. Together with NIP10 this means exactly one of the two
        /// lines shows for a given CzyNIP value.
        /// </summary>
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
        /// <summary>
        /// Bound to the ROK parameter, which is declared as nullable.
        /// </summary>
        private Telerik.Reporting.TextBox textBox3;
        /// <summary>
        /// Third background page at 54.6 cm, the last of the three stacked images.
        /// </summary>
        private Telerik.Reporting.PictureBox pictureBox3;
        /// <summary>
        /// Checked from Rezydent, a Boolean parameter declared without AllowNull, so a value must
        /// be supplied.
        /// </summary>
        private Telerik.Reporting.CheckBox checkBox9;
        /// <summary>
        /// Bound to Not Rezydent, so exactly one of checkBox9 and checkBox10 is ticked for a given
        /// Rezydent value.
        /// </summary>
        private Telerik.Reporting.CheckBox checkBox10;
        /// <summary>
        /// Shows NierezydentNumer; this item and the two fields after it are placed in the rows
        /// below the Rezydent check boxes.
        /// </summary>
        private Telerik.Reporting.TextBox textBox65;
        private Telerik.Reporting.TextBox textBox66;
        private Telerik.Reporting.TextBox textBox69;
    }
}
