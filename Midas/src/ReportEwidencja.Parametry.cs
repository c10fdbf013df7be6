namespace Midas
{
    #region Using directives

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;

    #endregion

    public partial class ReportEwidencja : Telerik.Reporting.Report
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportEwidencja));
            Telerik.Reporting.Drawing.FormattingRule formattingRule2 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule3 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule4 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.ReportParameter reportParameter1 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter2 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter3 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter4 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter5 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter6 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter7 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter8 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter9 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter10 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter11 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter12 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter13 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter14 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter15 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter16 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter17 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter18 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter19 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter20 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter21 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter22 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.Data.Filter[] filterArray7;
            Telerik.Reporting.Drawing.FormattingRule[] conditionalFormattingObjectList4; 
            
            // Move ReportItemBase.Filters for formattingRule2
            Telerik.Reporting.Data.FilterCollection formattingRule2Filters = formattingRule2.Filters;
            Telerik.Reporting.Data.Filter[] formattingRule2_filterArray = new Telerik.Reporting.Data.Filter[] {new Telerik.Reporting.Data.Filter("=Parameters.CzyKartaEwidencji.Value", Telerik.Reporting.Data.FilterOperator.Equal, "True")};
            formattingRule2Filters.AddRange(formattingRule2_filterArray);
            formattingRule2.Style.Visible = false;
            Telerik.Reporting.Drawing.ConditionalFormatting textBox47ConditionalFormatting = this.textBox47.ConditionalFormatting;
            Telerik.Reporting.Drawing.FormattingRule[] textBox47_conditionalFormattingArray = new Telerik.Reporting.Drawing.FormattingRule[] {formattingRule2};
            textBox47ConditionalFormatting.AddRange(textBox47_conditionalFormattingArray);
            this.textBox47.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.700202941894531, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox47.Name = "textBox48";
            this.textBox47.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(9.3397989273071289, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.9002004265785217, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox47.Style.Font.Bold = true;
            this.textBox47.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox47.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox47.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox47.Value = "Karta pracy za miesiąc {Parameters.Miesiac.Value} {Parameters.Rok.Value}";
            // 
            // reportFooterSection1
            // 
            this.reportFooterSection1.Height = new Telerik.Reporting.Drawing.Unit(4.3496994972229D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.reportFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.panel4,
            this.textBox120,
            this.textBox97,
            this.textBox98,
            this.textBox112,
            this.textBox116,
            this.textBox118,
            this.textBox85,
            this.textBox89,
            this.textBox90,
            this.textBox91,
            this.textBox92,
            this.textBox93,
            this.textBox95,
            this.textBox94,
            this.textBox96,
            this.textBox119,
            this.textBox121,
            this.textBox122,
            this.textBox123,
            this.textBox124,
            this.textBox125,
            this.textBox126,
            this.textBox86,
            this.textBox87,
            this.textBox127,
            this.textBox128,
            this.textBox129,
            this.textBox130,
            this.textBox131,
            this.textBox132,
            this.textBox133,
            this.textBox134,
            this.textBox135,
            this.textBox136,
            this.textBox139,
            this.textBox141,
            this.textBox142,
            this.textBox143,
            this.textBox144,
            this.textBox145,
            this.textBox146,
            this.textBox147,
            this.textBox148,
            this.textBox149,
            this.textBox150,
            this.textBox137,
            this.textBox138,
            this.textBox152,
            this.textBox153,
            this.textBox140,
            this.textBox88,
            this.textBox57,
            this.textBox151,
            this.textBox54});
            this.reportFooterSection1.Name = "reportFooterSection1";
            // 
            // formattingRule3
            // 
            // Move ReportItemBase.Filters for formattingRule3
            Telerik.Reporting.Data.FilterCollection formattingRule3Filters = formattingRule3.Filters;
            Telerik.Reporting.Data.Filter[] formattingRule3_filterArray = new Telerik.Reporting.Data.Filter[] {new Telerik.Reporting.Data.Filter("=Fields.Swieto", Telerik.Reporting.Data.FilterOperator.NotEqual, "0")};
            formattingRule3Filters.AddRange(formattingRule3_filterArray);
            formattingRule3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            Telerik.Reporting.Drawing.ConditionalFormatting panel4ConditionalFormatting = this.panel4.ConditionalFormatting;
            Telerik.Reporting.Drawing.FormattingRule[] panel4_conditionalFormattingArray = new Telerik.Reporting.Drawing.FormattingRule[] {formattingRule3};
            panel4ConditionalFormatting.AddRange(panel4_conditionalFormattingArray);
            this.panel4.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox100,
            this.textBox101,
            this.textBox102,
            this.textBox103,
            this.textBox104,
            this.textBox105,
            this.textBox106,
            this.textBox107,
            this.textBox108,
            this.textBox109,
            this.textBox110,
            this.textBox111,
            this.textBox114,
            this.textBox115,
            this.textBox39,
            this.textBox40,
            this.textBox41,
            this.textBox42,
            this.textBox43,
            this.textBox44,
            this.textBox45,
            this.textBox46});
            this.panel4.Name = "panel4";
            this.panel4.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(27.699800491333008D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.panel4.Style.BackgroundColor = System.Drawing.Color.Transparent;
            this.panel4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.panel4.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox100.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(4.1989002227783203D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.00010012308484874666D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox100.Name = "textBox100";
            this.textBox100.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.0999997854232788D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox100.Style.Font.Bold = true;
            this.textBox100.Style.Font.Name = "Arial";
            this.textBox100.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox100.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox100.TextWrap = false;
            this.textBox100.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Norma))" +
                ")";
            this.textBox101.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(6.3987002372741699D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.00010012308484874666D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox101.Name = "textBox101";
            this.textBox101.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.100000023841858D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox101.Style.Font.Bold = true;
            this.textBox101.Style.Font.Name = "Arial";
            this.textBox101.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox101.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox101.TextWrap = false;
            this.textBox101.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Przestoj" +
                ")))";
            this.textBox102.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.4987006187438965D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox102.Name = "textBox102";
            this.textBox102.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.100000023841858D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox102.Style.Font.Bold = true;
            this.textBox102.Style.Font.Name = "Arial";
            this.textBox102.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox102.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox102.TextWrap = false;
            this.textBox102.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Nocne)))" +
                "";
            this.textBox103.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.798701286315918D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.00010093052696902305D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox103.Name = "textBox103";
            this.textBox103.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.100000023841858D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox103.Style.Font.Bold = true;
            this.textBox103.Style.Font.Name = "Arial";
            this.textBox103.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox103.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox103.TextWrap = false;
            this.textBox103.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Nadgodzi" +
                "ny100)))";
            this.textBox104.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(9.6987018585205078D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.00010093052696902305D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox104.Name = "textBox104";
            this.textBox104.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.100000023841858D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox104.Style.Font.Bold = true;
            this.textBox104.Style.Font.Name = "Arial";
            this.textBox104.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox104.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox104.TextWrap = false;
            this.textBox104.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Nadgodzi" +
                "ny50)))";
            this.textBox105.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.998701095581055D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.00010093052696902305D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox105.Name = "textBox105";
            this.textBox105.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.100000023841858D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox105.Style.Font.Bold = true;
            this.textBox105.Style.Font.Name = "Arial";
            this.textBox105.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox105.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox105.TextWrap = false;
            this.textBox105.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Dyzur100" +
                ")))";
            this.textBox106.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(11.898699760437012D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox106.Name = "textBox106";
            this.textBox106.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.100000023841858D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox106.Style.Font.Bold = true;
            this.textBox106.Style.Font.Name = "Arial";
            this.textBox106.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox106.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox106.TextWrap = false;
            this.textBox106.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Dyzur50)" +
                "))";
            this.textBox107.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(15.198698997497559D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox107.Name = "textBox107";
            this.textBox107.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.100000023841858D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox107.Style.Font.Bold = true;
            this.textBox107.Style.Font.Name = "Arial";
            this.textBox107.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox107.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox107.TextWrap = false;
            this.textBox107.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Rekompen" +
                "sataNad100)))";
            this.textBox108.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.098698616027832D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.00010093052696902305D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox108.Name = "textBox108";
            this.textBox108.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.100000023841858D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox108.Style.Font.Bold = true;
            this.textBox108.Style.Font.Name = "Arial";
            this.textBox108.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox108.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox108.TextWrap = false;
            this.textBox108.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Rekompen" +
                "sataNad50)))";
            this.textBox109.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(17.398700714111328D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.00010093052696902305D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox109.Name = "textBox109";
            this.textBox109.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.100000023841858D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox109.Style.Font.Bold = true;
            this.textBox109.Style.Font.Name = "Arial";
            this.textBox109.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox109.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox109.TextWrap = false;
            this.textBox109.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Rekompen" +
                "sataDyz100)))";
            this.textBox110.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(16.2987003326416D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox110.Name = "textBox110";
            this.textBox110.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.100000023841858D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox110.Style.Font.Bold = true;
            this.textBox110.Style.Font.Name = "Arial";
            this.textBox110.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox110.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox110.TextWrap = false;
            this.textBox110.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Rekompen" +
                "sataDyz50)))";
            this.textBox111.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(18.4989013671875D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox111.Name = "textBox111";
            this.textBox111.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.100000023841858D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox111.Style.Font.Bold = true;
            this.textBox111.Style.Font.Name = "Arial";
            this.textBox111.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox111.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox111.TextWrap = false;
            this.textBox111.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(IIf(Fields.TypNieobecnosci Like \"Chorobowe 1" +
                "00\", Midas.Pomocnicze.Time2Minuty(Fields.Nieobecnosc), 0)))";
            this.textBox114.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.2987003326416D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.00010093052696902305D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox114.Name = "textBox114";
            this.textBox114.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.100000023841858D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox114.Style.Font.Bold = true;
            this.textBox114.Style.Font.Name = "Arial";
            this.textBox114.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox114.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox114.TextWrap = false;
            this.textBox114.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Realny))" +
                ")";
            this.textBox115.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(8.5987014770507813D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox115.Name = "textBox115";
            this.textBox115.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.100000023841858D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox115.Style.Font.Bold = true;
            this.textBox115.Style.Font.Name = "Arial";
            this.textBox115.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox115.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox115.TextWrap = false;
            this.textBox115.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.PracaNiS" +
                ")))";
            this.textBox39.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(19.601701736450195D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox39.Style.Font.Bold = true;
            this.textBox39.Style.Font.Name = "Arial";
            this.textBox39.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox39.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox39.TextWrap = false;
            this.textBox39.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(IIf(Fields.TypNieobecnosci Like \"Chorobowe 8" +
                "0\", Midas.Pomocnicze.Time2Minuty(Fields.Nieobecnosc), 0)))";
            this.textBox40.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(20.60190200805664D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox40.Name = "textBox40";
            this.textBox40.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox40.Style.Font.Bold = true;
            this.textBox40.Style.Font.Name = "Arial";
            this.textBox40.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox40.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox40.TextWrap = false;
            this.textBox40.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(IIf(Fields.TypNieobecnosci Like \"Chorobowe 7" +
                "0\", Midas.Pomocnicze.Time2Minuty(Fields.Nieobecnosc), 0)))";
            this.textBox41.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(21.602102279663086D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox41.Name = "textBox41";
            this.textBox41.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox41.Style.Font.Bold = true;
            this.textBox41.Style.Font.Name = "Arial";
            this.textBox41.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox41.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox41.TextWrap = false;
            this.textBox41.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(IIf(Fields.TypNieobecnosci Like \"Urlop Wy%\"" +
                ", Midas.Pomocnicze.Time2Minuty(Fields.Nieobecnosc), 0)))";
            this.textBox42.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(22.602304458618164D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox42.Style.Font.Bold = true;
            this.textBox42.Style.Font.Name = "Arial";
            this.textBox42.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox42.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox42.TextWrap = false;
            this.textBox42.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(IIf(Fields.TypNieobecnosci Like \"Urlop Ok%\"" +
                ", Midas.Pomocnicze.Time2Minuty(Fields.Nieobecnosc), 0)))";
            this.textBox43.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(23.60250473022461D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox43.Style.Font.Bold = true;
            this.textBox43.Style.Font.Name = "Arial";
            this.textBox43.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox43.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox43.TextWrap = false;
            this.textBox43.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(IIf(Fields.TypNieobecnosci Like \"Urlop Bez%" +
                "\", Midas.Pomocnicze.Time2Minuty(Fields.Nieobecnosc), 0)))";
            this.textBox44.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(24.602705001831055D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox44.Style.Font.Bold = true;
            this.textBox44.Style.Font.Name = "Arial";
            this.textBox44.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox44.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox44.TextWrap = false;
            this.textBox44.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(IIf(Fields.TypNieobecnosci Like \"% Uspra%\", " +
                "Midas.Pomocnicze.Time2Minuty(Fields.Nieobecnosc), 0)))";
            this.textBox45.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(25.6029052734375D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox45.Name = "textBox45";
            this.textBox45.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox45.Style.Font.Bold = true;
            this.textBox45.Style.Font.Name = "Arial";
            this.textBox45.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox45.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox45.TextWrap = false;
            this.textBox45.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(IIf(Fields.TypNieobecnosci Like \"%Nieuspra%\"" +
                ", Midas.Pomocnicze.Time2Minuty(Fields.Nieobecnosc), 0)))";
            this.textBox46.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(26.603103637695313D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.34999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox46.Style.Font.Bold = true;
            this.textBox46.Style.Font.Name = "Arial";
            this.textBox46.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox46.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox46.TextWrap = false;
            this.textBox46.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(IIf(Fields.TypNieobecnosci Like \"Brak %\", Mi" +
                "das.Pomocnicze.Time2Minuty(Fields.Nieobecnosc), 0)))";
            // 
            // pageHeaderSection1
            // 
            this.pageHeaderSection1.Height = new Telerik.Reporting.Drawing.Unit(0.4999999403953552D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox99});
            this.pageHeaderSection1.Name = "pageHeaderSection1";
            this.textBox99.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(23.139600753784179D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(9.9921220680698752E-05D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox99.Name = "textBox99";
            this.textBox99.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.4603996276855469D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.49980014562606812D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox99.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox99.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox99.Value = "= \"MIDAS \" + Parameters.WersjaMIDAS.Value";             
            // 
            // formattingRule4
            // 
            // Move ReportItemBase.Filters for formattingRule4
            Telerik.Reporting.Data.FilterCollection formattingRule4Filters = formattingRule4.Filters;
            filterArray7 = new Telerik.Reporting.Data.Filter[] {
        new Telerik.Reporting.Data.Filter("=Parameters.IsDemo.Value", Telerik.Reporting.Data.FilterOperator.Equal, "True")};
            formattingRule4Filters.AddRange(filterArray7);
            formattingRule4.Style.BackgroundImage.ImageData = ((System.Drawing.Image)(resources.GetObject("resource.ImageData")));
            formattingRule4.Style.BackgroundImage.MimeType = "image/png";
            Telerik.Reporting.Drawing.ConditionalFormatting conditionalFormatting4 = this.ConditionalFormatting;
            conditionalFormattingObjectList4 = new Telerik.Reporting.Drawing.FormattingRule[] {
        formattingRule4};
            conditionalFormatting4.AddRange(conditionalFormattingObjectList4);
            // 
            // ReportEwidencja
            // 
            this.DataMember = "Ewidencja";
            this.DataSource = this.dSEwidencja;
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail,
            this.reportHeaderSection1,
            this.reportFooterSection1,
            this.pageHeaderSection1});
            this.PageSettings.Landscape = true;
            this.PageSettings.Margins.Bottom = new Telerik.Reporting.Drawing.Unit(1D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.PageSettings.Margins.Left = new Telerik.Reporting.Drawing.Unit(1D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.PageSettings.Margins.Right = new Telerik.Reporting.Drawing.Unit(1D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.PageSettings.Margins.Top = new Telerik.Reporting.Drawing.Unit(1D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            reportParameter1.Name = "Imie";
            reportParameter2.Name = "Nazwisko";
            reportParameter3.Name = "NazwaFirmy";
            reportParameter4.Name = "NIPFirmy";
            reportParameter5.Name = "Start";
            reportParameter6.Name = "Stop";
            reportParameter7.Name = "IsDemo";
            reportParameter7.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter8.Name = "Sredniotygodniowe";
            reportParameter9.Name = "NormaSkorygowana";
            reportParameter10.Name = "Urlop";
            reportParameter11.Name = "UrlopBezplatny";
            reportParameter12.Name = "DniChorobowe";
            reportParameter13.Name = "Nieobecnosci";
            reportParameter14.Name = "Norma";
            reportParameter15.Name = "DoRozliczeniaN50";
            reportParameter16.Name = "DoRozliczeniaN100";
            reportParameter17.Name = "DoRozliczeniaD50";
            reportParameter18.Name = "DoRozliczeniaD100";
            reportParameter19.Name = "CzyKartaEwidencji";
            reportParameter19.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter20.Name = "Miesiac";
            reportParameter20.Value = "brak";
            reportParameter21.Name = "Rok";
            reportParameter21.Value = "2010";
            reportParameter22.Name = "WersjaMIDAS";
            this.ReportParameters.Add(reportParameter1);
            this.ReportParameters.Add(reportParameter2);
            this.ReportParameters.Add(reportParameter3);
            this.ReportParameters.Add(reportParameter4);
            this.ReportParameters.Add(reportParameter5);
            this.ReportParameters.Add(reportParameter6);
            this.ReportParameters.Add(reportParameter7);
            this.ReportParameters.Add(reportParameter8);
            this.ReportParameters.Add(reportParameter9);
            this.ReportParameters.Add(reportParameter10);
            this.ReportParameters.Add(reportParameter11);
            this.ReportParameters.Add(reportParameter12);
            this.ReportParameters.Add(reportParameter13);
            this.ReportParameters.Add(reportParameter14);
            this.ReportParameters.Add(reportParameter15);
            this.ReportParameters.Add(reportParameter16);
            this.ReportParameters.Add(reportParameter17);
            this.ReportParameters.Add(reportParameter18);
            this.ReportParameters.Add(reportParameter19);
            this.ReportParameters.Add(reportParameter20);
            this.ReportParameters.Add(reportParameter21);
            this.ReportParameters.Add(reportParameter22);
            this.Style.BackgroundColor = System.Drawing.Color.White;
            this.Width = new Telerik.Reporting.Drawing.Unit(27.699901580810547D, Telerik.Reporting.Drawing.UnitType.Cm);
            ((System.ComponentModel.ISupportInitialize)(this.dSEwidencja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
