/*
 * Lays out the report header and column captions; four rules hide the title and some period fields
 * when CzyKartaEwidencji equals "False".
 */
using System.Drawing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace Midas
{
	/// <summary>
	/// Summary description for ReportEwidencja.
	/// </summary>
	public partial class ReportEwidencja : Telerik.Reporting.Report
	{
        private void InitializeComponentPart3()
        {
            Telerik.Reporting.Drawing.FormattingRule formattingRule18 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule19 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule20 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule21 = new Telerik.Reporting.Drawing.FormattingRule();
            //
            // textBox51
            // 
            this.textBox51.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(23.84F), Unit.Cm(1.3F));
            this.textBox51.Name = "textBox51";
            this.textBox51.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.2F), Unit.Cm(0.4F));
            this.textBox51.Style.Font.Bold = true;
            this.textBox51.Style.Font.Size = Unit.Point(9);
            this.textBox51.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox51.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.textBox51.Value = "=Parameters.Stop";
            //formattingRule18
            //
            formattingRule18.Filters.AddRange(new Telerik.Reporting.Data.Filter[] {
            new Telerik.Reporting.Data.Filter("Parameters.CzyKartaEwidencji", Telerik.Reporting.Data.FilterOperator.Equal, "False")});
            formattingRule18.Style.Visible = false;
            //formattingRule18
            //
            // textBox52
            // 
            this.textBox52.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule18});
            this.textBox52.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(23.139999389648438F), Unit.Cm(1.3F));
            this.textBox52.Name = "textBox52";
            this.textBox52.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(0.699999988079071F), Unit.Cm(0.4F));
            this.textBox52.Style.Font.Bold = true;
            this.textBox52.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox52.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.textBox52.Value = "do:";
            //
            //formattingRule19
            //
            formattingRule19.Filters.AddRange(new Telerik.Reporting.Data.Filter[] {
            new Telerik.Reporting.Data.Filter("Parameters.CzyKartaEwidencji", Telerik.Reporting.Data.FilterOperator.Equal, "False")});
            formattingRule19.Style.Visible = false;
            //
            //formattingRule19
            //
            // textBox53
            // 
            this.textBox53.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule19});
            this.textBox53.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(18.600000381469727F), Unit.Cm(1.3F));
            this.textBox53.Name = "textBox53";
            this.textBox53.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.339999914169312F), Unit.Cm(0.4F));
            this.textBox53.Style.Font.Bold = true;
            this.textBox53.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox53.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.textBox53.Value = "Okres od:";
            // 
            // textBox55
            // 
            this.textBox55.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.11999999731779099F), Unit.Cm(1.3F));
            this.textBox55.Name = "textBox55";
            this.textBox55.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.2833323478698731F), Unit.Cm(0.4F));
            this.textBox55.Style.Font.Bold = true;
            this.textBox55.Style.Font.Size = Unit.Point(9);
            this.textBox55.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.textBox55.Value = "Pracownik:";
            //
            // formattingRule20
            //
            formattingRule20.Filters.AddRange(new Telerik.Reporting.Data.Filter[] {
            new Telerik.Reporting.Data.Filter("Parameters.CzyKartaEwidencji", Telerik.Reporting.Data.FilterOperator.Equal, "False")});
            formattingRule20.Style.Visible = false;
            //
            // formattingRule20
            //
            // textBox56
            // 
            this.textBox56.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule20});
            this.textBox56.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(20.940000534057617F), Unit.Cm(1.3F));
            this.textBox56.Name = "textBox56";
            this.textBox56.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.200000047683716F), Unit.Cm(0.4F));
            this.textBox56.Style.Font.Bold = true;
            this.textBox56.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox56.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.textBox56.Value = "=Parameters.Start";
            //
            // textBox58
            // 
            this.textBox58.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(2.4035325050354F), Unit.Cm(1.3F));
            this.textBox58.Name = "textBox58";
            this.textBox58.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(6.6998000144958496F), Unit.Cm(0.4F));
            this.textBox58.Style.Font.Bold = true;
            this.textBox58.Style.Font.Size = Unit.Point(9);
            this.textBox58.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.textBox58.Value = "=Parameters.Nazwisko + \" \" + Parameters.Imie";
            // 
            // panel2
            // 
            this.panel2.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.textBox6,
            this.textBox60,
            this.textBox61,
            this.textBox62,
            this.textBox63,
            this.textBox64,
            this.textBox65,
            this.textBox66,
            this.textBox67,
            this.textBox68,
            this.textBox69,
            this.textBox71,
            this.textBox70,
            this.textBox73,
            this.textBox74,
            this.textBox75,
            this.textBox59,
            this.textBox72,
            this.textBox76,
            this.textBox77,
            this.textBox78,
            this.textBox79,
            this.textBox80,
            this.textBox81,
            this.textBox82,
            this.textBox83,
            this.textBox84,
            this.textBox5,
            this.textBox22,
            this.textBox26,
            this.textBox27,
            this.textBox28,
            this.textBox29,
            this.textBox30});
            this.panel2.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0F), Unit.Cm(1.7999999523162842F));
            this.panel2.Name = "panel2";
            this.panel2.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(27.600000381469727F), Unit.Cm(1.2999999523162842F));
            this.panel2.Style.BackgroundColor = System.Drawing.Color.Transparent;
            this.panel2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.panel2.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox1
            // 
            this.textBox1.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0F), Unit.Cm(0.4898998439311981F));
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.2799999713897705F), Unit.Cm(0.800000011920929F));
            this.textBox1.Style.Font.Bold = true;
            this.textBox1.Style.Font.Size = Unit.Point(9);
            this.textBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox1.Value = "Data";
            // 
            // textBox2
            // 
            this.textBox2.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(1.2802000045776367) , Unit.Cm(0.4898998439311981F));
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(0.9999998807907104F), Unit.Cm(0.7999995946884155F));
            this.textBox2.Style.Font.Bold = true;
            this.textBox2.Style.Font.Size = Unit.Point(9);
            this.textBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox2.Value = "Dzień";
            // 
            // textBox3
            // 
            this.textBox3.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.400399684906006F), Unit.Cm(0.4898998439311981F));
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(0.800000011920929F), Unit.Cm(0.800000011920929F));
            this.textBox3.Style.Font.Bold = true;
            this.textBox3.Style.Font.Size = Unit.Point(9);
            this.textBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox3.Value = "Typ";
            //
            // textBox4
            // 
            this.textBox4.Angle = 270D;
            this.textBox4.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(4.200200080871582F), Unit.Cm(0F));
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.100000023841858F), Unit.Cm(1.2898989915847778F));
            this.textBox4.Style.Font.Bold = true;
            this.textBox4.Style.Font.Size = Unit.Point(9);
            this.textBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox4.Value = "Norma";
            //
            // textBox6
            // 
            this.textBox6.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(6.401300430297852F), Unit.Cm(0.4300000071525574F));
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.100000023841858F), Unit.Cm(0.42999958992004395F));
            this.textBox6.Style.Font.Bold = true;
            this.textBox6.Style.Font.Size = Unit.Point(9);
            this.textBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox6.Value = "prze-";
            // 
            // textBox60
            // 
            this.textBox60.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(10.801299095153809F), Unit.Cm(0.8600000143051147));
            this.textBox60.Name = "textBox60";
            this.textBox60.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.100000023841858F), Unit.Cm(0.3698001801967621F));
            this.textBox60.Style.Font.Bold = true;
            this.textBox60.Style.Font.Size = Unit.Point(9);
            this.textBox60.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox60.Value = "100";
            //
            // textBox61
            // 
            this.textBox61.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(9.701300621032715F), Unit.Cm(0.8600000143051147));
            this.textBox61.Name = "textBox61";
            this.textBox61.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.100000023841858F), Unit.Cm(0.4292983114719391F));
            this.textBox61.Style.Font.Bold = true;
            this.textBox61.Style.Font.Size = Unit.Point(9);
            this.textBox61.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox61.Value = "50";
            //
            // textBox62
            // 
            this.textBox62.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(13.001298904418945F), Unit.Cm(0.8600000143051147));
            this.textBox62.Name = "textBox62";
            this.textBox62.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.100000023841858F), Unit.Cm(0.429999977350235F));
            this.textBox62.Style.Font.Bold = true;
            this.textBox62.Style.Font.Size = Unit.Point(9);
            this.textBox62.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox62.Value = "100";
            //
            // textBox63
            // 
            this.textBox63.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(11.901298522949219F), Unit.Cm(0.8600000143051147));
            this.textBox63.Name = "textBox63";
            this.textBox63.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.100000023841858F), Unit.Cm(0.4298998713493347F));
            this.textBox63.Style.Font.Bold = true;
            this.textBox63.Style.Font.Size = Unit.Point(9);
            this.textBox63.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox63.Value = "50";
            //
            // textBox64
            // 
            this.textBox64.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(15.201298713684082F), Unit.Cm(0.8600000143051147));
            this.textBox64.Name = "textBox64";
            this.textBox64.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.100000023841858F), Unit.Cm(0.4300000071525574F));
            this.textBox64.Style.Font.Bold = true;
            this.textBox64.Style.Font.Size = Unit.Point(9);
            this.textBox64.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox64.Value = "100";
            //
            // textBox65
            // 
            this.textBox65.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(14.101299285888672F), Unit.Cm(0.8600000143051147));
            this.textBox65.Name = "textBox65";
            this.textBox65.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.100000023841858F), Unit.Cm(0.4300000071525574F));
            this.textBox65.Style.Font.Bold = true;
            this.textBox65.Style.Font.Size = Unit.Point(9);
            this.textBox65.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox65.Value = "50";
            // 
            // textBox66
            // 
            this.textBox66.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(17.40129852294922F), Unit.Cm(0.8600000143051147));
            this.textBox66.Name = "textBox66";
            this.textBox66.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.100000023841858F), Unit.Cm(0.4299991726875305F));
            this.textBox66.Style.Font.Bold = true;
            this.textBox66.Style.Font.Size = Unit.Point(9);
            this.textBox66.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox66.Value = "100";
            //
            // textBox67
            // 
            this.textBox67.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(16.301300048828125F), Unit.Cm(0.8600000143051147));
            this.textBox67.Name = "textBox67";
            this.textBox67.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.100000023841858F), Unit.Cm(0.4300000071525574F));
            this.textBox67.Style.Font.Bold = true;
            this.textBox67.Style.Font.Size = Unit.Point(9);
            this.textBox67.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox67.Value = "50";
            //
            // textBox68
            // 
            this.textBox68.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(18.501501083374023F), Unit.Cm(0.8702003955841064F));
            this.textBox68.Name = "textBox68";
            this.textBox68.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.100000023841858F), Unit.Cm(0.4300000071525574F));
            this.textBox68.Style.Font.Bold = true;
            this.textBox68.Style.Font.Size = Unit.Point(9);
            this.textBox68.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox68.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox68.TextWrap = false;
            this.textBox68.Value = "Ch100";
            //
            // textBox69
            // 
            this.textBox69.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(19.601701736450195F), Unit.Cm(0.8702003955841064F));
            this.textBox69.Name = "textBox69";
            this.textBox69.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.0F), Unit.Cm(0.4300000071525574F));
            this.textBox69.Style.Font.Bold = true;
            this.textBox69.Style.Font.Size = Unit.Point(9);
            this.textBox69.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox69.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox69.Value = "Ch80";
            // 
            // textBox71
            // 
            this.textBox71.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(5.301300525665283F), Unit.Cm(0.4300000071525574F));
            this.textBox71.Name = "textBox71";
            this.textBox71.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.100000023841858F), Unit.Cm(0.8600000143051147F));
            this.textBox71.Style.Font.Bold = true;
            this.textBox71.Style.Font.Size = Unit.Point(9);
            this.textBox71.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox71.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox71.Value = "realny";
            //
            // textBox70
            // 
            this.textBox70.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(2.280400037765503F), Unit.Cm(0.5002003908157349F));
            this.textBox70.Name = "textBox70";
            this.textBox70.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.100000023841858F), Unit.Cm(0.800000011920929F));
            this.textBox70.Style.Font.Bold = true;
            this.textBox70.Style.Font.Size = Unit.Point(9);
            this.textBox70.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox70.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox70.Value = "Start";
            // 
            // textBox73
            // 
            this.textBox73.Name = "textBox73";
            this.textBox73.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(4.199999809265137F), Unit.Cm(0.49000000953674316F));
            this.textBox73.Style.Font.Bold = true;
            this.textBox73.Style.Font.Size = Unit.Point(9);
            this.textBox73.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox73.Value = "Doba pracownicza";
            //
            // textBox74
            // 
            this.textBox74.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(5.300400257110596F), Unit.Cm(0F));
            this.textBox74.Name = "textBox74";
            this.textBox74.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(4.400699615478516F), Unit.Cm(0.4300000071525574F));
            this.textBox74.Style.Font.Bold = true;
            this.textBox74.Style.Font.Size = Unit.Point(9);
            this.textBox74.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox74.Value = "Czas pracy";
            // 
            // textBox75
            // 
            this.textBox75.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(7.501300811767578F), Unit.Cm(0.4300000071525574F));
            this.textBox75.Name = "textBox75";
            this.textBox75.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.200000047683716F), Unit.Cm(0.4300000071525574F));
            this.textBox75.Style.Font.Bold = true;
            this.textBox75.Style.Font.Size = Unit.Point(9);
            this.textBox75.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox75.Value = "w tym";
            //
            // textBox59
            // 
            this.textBox59.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(7.501300811767578F), Unit.Cm(0.8600000143051147));
            this.textBox59.Name = "textBox59";
            this.textBox59.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.100000023841858F), Unit.Cm(0.4300000071525574F));
            this.textBox59.Style.Font.Bold = true;
            this.textBox59.Style.Font.Size = Unit.Point(9);
            this.textBox59.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox59.Value = "nocne";
            // 
            // textBox72
            // 
            this.textBox72.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(8.601299285888672F), Unit.Cm(0.8600000143051147));
            this.textBox72.Name = "textBox72";
            this.textBox72.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.100000023841858F), Unit.Cm(0.4292983114719391F));
            this.textBox72.Style.Font.Bold = true;
            this.textBox72.Style.Font.Size = Unit.Point(9);
            this.textBox72.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox72.Value = "NiS";
            //
            // textBox76
            // 
            this.textBox76.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(9.701300621032715F), Unit.Cm(0.4300000071525574F));
            this.textBox76.Name = "textBox76";
            this.textBox76.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.200000047683716F), Unit.Cm(0.4300000071525574F));
            this.textBox76.Style.Font.Bold = true;
            this.textBox76.Style.Font.Size = Unit.Point(9);
            this.textBox76.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox76.Value = "nadliczbowe";
            // 
            // textBox77
            // 
            this.textBox77.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(9.701300621032715F), Unit.Cm(0F));
            this.textBox77.Name = "textBox77";
            this.textBox77.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.200000047683716F), Unit.Cm(0.4300000071525574F));
            this.textBox77.Style.Font.Bold = true;
            this.textBox77.Style.Font.Size = Unit.Point(9);
            this.textBox77.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox77.Value = "Godziny";
            //
            // textBox78
            // 
            this.textBox78.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(11.901298522949219F), Unit.Cm(0.4300000071525574F));
            this.textBox78.Name = "textBox78";
            this.textBox78.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.200000047683716), Unit.Cm(0.4300000071525574));
            this.textBox78.Style.Font.Bold = true;
            this.textBox78.Style.Font.Size = Unit.Point(9);
            this.textBox78.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox78.Value = "dyżuru";
            // 
            // textBox79
            // 
            this.textBox79.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(11.901298522949219F), Unit.Cm(0F));
            this.textBox79.Name = "textBox79";
            this.textBox79.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.200000047683716), Unit.Cm(0.4300000071525574));
            this.textBox79.Style.Font.Bold = true;
            this.textBox79.Style.Font.Size = Unit.Point(9);
            this.textBox79.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox79.Value = "Czas";
            // 
            // textBox80
            // 
            this.textBox80.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(14.101299285888672F), Unit.Cm(0F));
            this.textBox80.Name = "textBox80";
            this.textBox80.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(4.400000095367432F), Unit.Cm(0.4300000071525574F));
            this.textBox80.Style.Font.Bold = true;
            this.textBox80.Style.Font.Size = Unit.Point(9);
            this.textBox80.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox80.Value = "Rekompensata";
            //
            // textBox81
            // 
            this.textBox81.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(14.101299285888672F), Unit.Cm(0.4300000071525574F));
            this.textBox81.Name = "textBox81";
            this.textBox81.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.200000047683716), Unit.Cm(0.4300000071525574F));
            this.textBox81.Style.Font.Bold = true;
            this.textBox81.Style.Font.Size = Unit.Point(9);
            this.textBox81.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox81.Value = "nadgodziny";
            // 
            // textBox82
            // 
            this.textBox82.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(16.301300048828125F), Unit.Cm(0.4300000071525574F));
            this.textBox82.Name = "textBox82";
            this.textBox82.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.200000047683716), Unit.Cm(0.4300000071525574F));
            this.textBox82.Style.Font.Bold = true;
            this.textBox82.Style.Font.Size = Unit.Point(9);
            this.textBox82.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox82.Value = "dyżur";
            //
            // textBox83
            // 
            this.textBox83.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(18.501501083374023F), Unit.Cm(0F));
            this.textBox83.Name = "textBox83";
            this.textBox83.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(9.100000381469727F), Unit.Cm(0.8600000143051147));
            this.textBox83.Style.Font.Bold = true;
            this.textBox83.Style.Font.Size = Unit.Point(9);
            this.textBox83.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox83.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox83.Value = "Nieobecności";
            //
            // textBox84
            // 
            this.textBox84.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(6.401500701904297F), Unit.Cm(0.8672217726707458F));
            this.textBox84.Name = "textBox84";
            this.textBox84.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.100000023841858F), Unit.Cm(0.42999958992004395F));
            this.textBox84.Style.Font.Bold = true;
            this.textBox84.Style.Font.Size = Unit.Point(9);
            this.textBox84.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox84.Value = "stój";
            //
            // textBox5
            // 
            this.textBox5.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(20.60190200805664F), Unit.Cm(0.8702003955841064F));
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.0F), Unit.Cm(0.4300000071525574F));
            this.textBox5.Style.Font.Bold = true;
            this.textBox5.Style.Font.Size = Unit.Point(9);
            this.textBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox5.TextWrap = false;
            this.textBox5.Value = "Ch70";
            // 
            // textBox22
            // 
            this.textBox22.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(21.602102279663086F), Unit.Cm(0.8702003955841064F));
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.0F), Unit.Cm(0.4300000071525574F));
            this.textBox22.Style.Font.Bold = true;
            this.textBox22.Style.Font.Size = Unit.Point(9);
            this.textBox22.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox22.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox22.TextWrap = false;
            this.textBox22.Value = "UW";
            //
            // textBox26
            // 
            this.textBox26.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(22.602304458618164F), Unit.Cm(0.8702008128166199F));
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.0F), Unit.Cm(0.4300000071525574F));
            this.textBox26.Style.Font.Bold = true;
            this.textBox26.Style.Font.Size = Unit.Point(9);
            this.textBox26.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox26.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox26.TextWrap = false;
            this.textBox26.Value = "UO";
            //
            // textBox27
            // 
            this.textBox27.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(23.60250473022461F), Unit.Cm(0.8702008128166199F));
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.0F), Unit.Cm(0.4300000071525574F));
            this.textBox27.Style.Font.Bold = true;
            this.textBox27.Style.Font.Size = Unit.Point(9);
            this.textBox27.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox27.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox27.TextWrap = false;
            this.textBox27.Value = "UB";
            // 
            // textBox28
            // 
            this.textBox28.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(24.602705001831055F), Unit.Cm(0.8702008128166199F));
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.0F), Unit.Cm(0.4300000071525574F));
            this.textBox28.Style.Font.Bold = true;
            this.textBox28.Style.Font.Size = Unit.Point(9);
            this.textBox28.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox28.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox28.TextWrap = false;
            this.textBox28.Value = "NU";
            //
            // textBox29
            // 
            this.textBox29.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(25.6029052734375F), Unit.Cm(0.8702008128166199F));
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.0F), Unit.Cm(0.4300000071525574F));
            this.textBox29.Style.Font.Bold = true;
            this.textBox29.Style.Font.Size = Unit.Point(9);
            this.textBox29.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox29.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox29.TextWrap = false;
            this.textBox29.Value = "NN";
            // 
            // textBox30
            // 
            this.textBox30.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(26.603103637695312F), Unit.Cm(0.8702008128166199F));
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.0F), Unit.Cm(0.4300000071525574F));
            this.textBox30.Style.Font.Bold = true;
            this.textBox30.Style.Font.Size = Unit.Point(9);
            this.textBox30.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox30.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox30.TextWrap = false;
            this.textBox30.Value = "BD";
            //
            // formattingRule21
            //
            formattingRule21.Filters.AddRange(new Telerik.Reporting.Data.Filter[] {
            new Telerik.Reporting.Data.Filter("Parameters.CzyKartaEwidencji", Telerik.Reporting.Data.FilterOperator.Equal, "False")});
            formattingRule21.Style.Visible = false;
            //
            // formattingRule21
            //
            // textBox48
            // 
            this.textBox48.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule21});
            this.textBox48.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(19.339998245239258F), Unit.Cm(0.00010012308484874666F));
            this.textBox48.Name = "textBox48";
            this.textBox48.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(6.6998000144958496F), Unit.Cm(0.9002004265785217F));
            this.textBox48.Style.Font.Bold = true;
            this.textBox48.Style.Font.Size = Unit.Point(14);
            this.textBox48.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox48.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox48.Value = "Ewidencja czasu pracy";
        }
    }
}
