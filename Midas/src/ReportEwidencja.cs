namespace Midas {
    using System.ComponentModel;
    using System.Drawing;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;
    using TD = Telerik.Reporting.Drawing;
    using System.Collections.Generic;
    using Telerik.Reporting.Data;
    using System.Globalization;
    public partial class ReportEwidencja : Telerik.Reporting.Report {

        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportEwidencja));
            Telerik.Reporting.Drawing.FormattingRule formattingRule2 = new Telerik.Reporting.Drawing.FormattingRule();

            textBox96.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            textBox96.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            textBox96.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            textBox96.Style.Font.Bold = true;
            textBox96.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            textBox96.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            textBox96.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            textBox96.Value = "Do rozliczenia";
            // textBox119
            // 
            this.textBox119.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(15.537899971008301D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.35030120611190796D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox119.Name = "textBox119";
            this.textBox119.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.1899998188018799D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.44999998807907104D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox119.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox119.Style.Font.Bold = true;
            this.textBox119.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox119.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox119.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox119.Value = "Odebrano";
            // 
            // textBox120
            // 
            this.textBox120.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.801299095153809D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.35030120611190796D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox120.Name = "textBox120";
            this.textBox120.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.739999771118164D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.44999998807907104D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox120.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox120.Style.Font.Bold = true;
            this.textBox120.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox120.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox120.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox120.Value = "Suma";
            // 
            // textBox121
            // 
            this.textBox121.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(4.895798206329346D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.800301194190979D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox121.Name = "textBox121";
            this.textBox121.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.2000000476837158D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox121.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox121.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox121.Style.Font.Bold = true;
            this.textBox121.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox121.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox121.Value = "= \"(\" + Midas.Pomocnicze.Minuty2Time(Parameters.NormaSkorygowana)+ \")\"";
            // 
            // textBox122
            // 
            this.textBox122.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3.797699213027954D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.200300931930542D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox122.Name = "textBox122";
            this.textBox122.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.299999952316284D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox122.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox122.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox122.Style.Font.Bold = false;
            this.textBox122.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox122.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox122.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Realny)))";
            // 
            // textBox123
            // 
            this.textBox123.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3.797699213027954D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.6003007888793945D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox123.Name = "textBox123";
            this.textBox123.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.2987003326416016D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox123.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox123.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox123.Style.Font.Bold = false;
            this.textBox123.Style.Font.Name = "Arial";
            this.textBox123.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox123.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox123.TextWrap = false;
            this.textBox123.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Przestoj)" +
                "))";
            // 
            // textBox124
            // 
            this.textBox124.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(8.497698783874512D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.800301194190979D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox124.Name = "textBox124";
            this.textBox124.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.3000004291534424D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox124.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox124.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox124.Style.Font.Bold = true;
            this.textBox124.Style.Font.Name = "Arial";
            this.textBox124.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox124.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox124.TextWrap = false;
            this.textBox124.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Nocne)))" +
                "";
            // 
            // textBox125
            // 
            this.textBox125.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(8.497698783874512D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.200300931930542D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox125.Name = "textBox125";
            this.textBox125.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.3000001907348633D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox125.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox125.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox125.Style.Font.Bold = true;
            this.textBox125.Style.Font.Name = "Arial";
            this.textBox125.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox125.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox125.TextWrap = false;
            this.textBox125.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.PracaNiS)" +
                "))";
            // 
            // textBox126
            // 
            this.textBox126.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(13.357698440551758D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.800301194190979D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox126.Name = "textBox126";
            this.textBox126.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.190000057220459D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox126.Style.Font.Bold = false;
            this.textBox126.Style.Font.Name = "Arial";
            this.textBox126.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox126.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox126.TextWrap = false;
            this.textBox126.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Nadgodzin" +
                "y50)))";
            // 
            // textBox86
            // 
            this.textBox86.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(13.357698440551758D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.200300931930542D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox86.Name = "textBox86";
            this.textBox86.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.190000057220459D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox86.Style.Font.Bold = false;
            this.textBox86.Style.Font.Name = "Arial";
            this.textBox86.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox86.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox86.TextWrap = false;
            this.textBox86.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Nadgodzin" +
                "y100)))";
            // 
            // textBox87
            // 
            this.textBox87.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(13.357698440551758D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.6003007888793945D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox87.Name = "textBox87";
            this.textBox87.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.190000057220459D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox87.Style.Font.Bold = false;
            this.textBox87.Style.Font.Name = "Arial";
            this.textBox87.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox87.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox87.TextWrap = false;
            this.textBox87.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Dyzur50))" +
                ")";
            // 
            // textBox127
            // 
            this.textBox127.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(13.357698440551758D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(2.0003013610839844D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox127.Name = "textBox127";
            this.textBox127.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.190000057220459D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox127.Style.Font.Bold = false;
            this.textBox127.Style.Font.Name = "Arial";
            this.textBox127.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox127.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox127.TextWrap = false;
            this.textBox127.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Dyzur100)" +
                "))";
            // 
            // textBox128
            // 
            this.textBox128.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(15.537899971008301D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(2.0003013610839844D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox128.Name = "textBox128";
            this.textBox128.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.190000057220459D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox128.Style.Font.Bold = false;
            this.textBox128.Style.Font.Name = "Arial";
            this.textBox128.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox128.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox128.TextWrap = false;
            this.textBox128.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Rekompens" +
                "ataDyz100)))";
            // 
            // textBox129
            // 
            this.textBox129.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(15.537899971008301D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.6003007888793945D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox129.Name = "textBox129";
            this.textBox129.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.190000057220459D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox129.Style.Font.Bold = false;
            this.textBox129.Style.Font.Name = "Arial";
            this.textBox129.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox129.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox129.TextWrap = false;
            this.textBox129.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Rekompens" +
                "ataDyz50)))";
            // 
            // textBox130
            // 
            this.textBox130.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(15.537899971008301D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.200300931930542D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox130.Name = "textBox130";
            this.textBox130.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.190000057220459D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox130.Style.Font.Bold = false;
            this.textBox130.Style.Font.Name = "Arial";
            this.textBox130.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox130.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox130.TextWrap = false;
            this.textBox130.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Rekompens" +
                "ataNad100)))";
            // 
            // textBox131
            // 
            this.textBox131.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(15.537899971008301D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.800301194190979D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox131.Name = "textBox131";
            this.textBox131.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.190000057220459D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox131.Style.Font.Bold = false;
            this.textBox131.Style.Font.Name = "Arial";
            this.textBox131.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox131.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox131.TextWrap = false;
            this.textBox131.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Rekompens" +
                "ataNad50)))";
            // 
            // textBox132
            // 
            this.textBox132.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(8.497698783874512D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.6003007888793945D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox132.Name = "textBox132";
            this.textBox132.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.299999952316284D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.949999988079071D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox132.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox132.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox132.Style.Font.Bold = true;
            this.textBox132.Style.Font.Name = "Arial";
            this.textBox132.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox132.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox132.TextWrap = false;
            this.textBox132.Value = "= Midas.Pomocnicze.Minuty2Time(Parameters.Sredniotygodniowe)";
            // 
            // textBox133
            // 
            this.textBox133.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(17.72789764404297D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.800301194190979D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox133.Name = "textBox133";
            this.textBox133.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.3032021522521973D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox133.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox133.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox133.Style.Font.Bold = true;
            this.textBox133.Style.Font.Name = "Arial";
            this.textBox133.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox133.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox133.TextWrap = false;
            this.textBox133.Value = "= Parameters.DoRozliczeniaN50";
            // 
            // textBox134
            // 
            this.textBox134.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(17.72789764404297D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.200300931930542D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox134.Name = "textBox134";
            this.textBox134.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.3032021522521973D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox134.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox134.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox134.Style.Font.Bold = true;
            this.textBox134.Style.Font.Name = "Arial";
            this.textBox134.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox134.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox134.TextWrap = false;
            this.textBox134.Value = "= Parameters.DoRozliczeniaN100";
            // 
            // textBox135
            // 
            this.textBox135.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(17.72789764404297D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.6003007888793945D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox135.Name = "textBox135";
            this.textBox135.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.299999952316284D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox135.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox135.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox135.Style.Font.Bold = true;
            this.textBox135.Style.Font.Name = "Arial";
            this.textBox135.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox135.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox135.TextWrap = false;
            this.textBox135.Value = "= Parameters.DoRozliczeniaD50";
            // 
            // textBox136
            // 
            this.textBox136.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(17.72789764404297D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(2.0003013610839844D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox136.Name = "textBox136";
            this.textBox136.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.299999952316284D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5400000214576721D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox136.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox136.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox136.Style.Font.Bold = true;
            this.textBox136.Style.Font.Name = "Arial";
            this.textBox136.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox136.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox136.TextWrap = false;
            this.textBox136.Value = "= Parameters.DoRozliczeniaD100";
            // 
            // textBox139
            // 
            this.textBox139.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3.7957985401153564D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(2.0003013610839844D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox139.Name = "textBox139";
            this.textBox139.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.299999952316284D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.550000011920929D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox139.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox139.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox139.Style.Font.Bold = true;
            this.textBox139.Style.Font.Name = "Arial";
            this.textBox139.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox139.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox139.TextWrap = false;
            this.textBox139.Value = "= Midas.Pomocnicze.Minuty2Time(Sum(Midas.Pomocnicze.Time2Minuty(Fields.Realny))" +
                "+Sum(Midas.Pomocnicze.Time2Minuty(Fields.Przestoj)))";
            // 
            // textBox140
            // 
            this.textBox140.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(1.5976979732513428D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(2.0003013610839844D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox140.Name = "textBox140";
            this.textBox140.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.1979002952575684D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox140.Style.Font.Bold = true;
            this.textBox140.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox140.Value = "Praca Łącznie";
            // 
            // textBox141
            // 
            this.textBox141.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(8.5010986328125D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.35030120611190796D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox141.Name = "textBox141";
            this.textBox141.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.299999952316284D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.44999998807907104D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox141.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox141.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox141.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox141.Style.Font.Bold = true;
            this.textBox141.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox141.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox141.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox141.Value = "Do rozliczenia";
            // 
            // textBox142
            // 
            this.textBox142.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(20.24770164489746D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(2.0003013610839844D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox142.Name = "textBox142";
            this.textBox142.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.200000047683716D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox142.Style.Font.Bold = true;
            this.textBox142.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox142.Value = "Dni chorobowe";
            // 
            // textBox143
            // 
            this.textBox143.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(20.247901916503906D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.800301194190979D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox143.Name = "textBox143";
            this.textBox143.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.200000047683716D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox143.Style.Font.Bold = true;
            this.textBox143.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox143.Value = "Urlop";
            // 
            // textBox144
            // 
            this.textBox144.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(20.24770164489746D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.200300931930542D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox144.Name = "textBox144";
            this.textBox144.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.200000047683716D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox144.Style.Font.Bold = true;
            this.textBox144.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox144.Value = "Urlop bezpł.";
            // 
            // textBox145
            // 
            this.textBox145.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(20.24770164489746D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.6003007888793945D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox145.Name = "textBox145";
            this.textBox145.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.200000047683716D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox145.Style.Font.Bold = true;
            this.textBox145.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox145.Value = "Nieobecności";
            // 
            // textBox146
            // 
            this.textBox146.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(22.447694778442383D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(2.0003013610839844D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox146.Name = "textBox146";
            this.textBox146.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.3032021522521973D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.540000319480896D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox146.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox146.Style.Font.Bold = false;
            this.textBox146.Style.Font.Name = "Arial";
            this.textBox146.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox146.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox146.TextWrap = false;
            this.textBox146.Value = "= Parameters.DniChorobowe";
            // 
            // textBox147
            // 
            this.textBox147.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(22.447694778442383D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.6003007888793945D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox147.Name = "textBox147";
            this.textBox147.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.299999713897705D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox147.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox147.Style.Font.Bold = false;
            this.textBox147.Style.Font.Name = "Arial";
            this.textBox147.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox147.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox147.TextWrap = false;
            this.textBox147.Value = "= Midas.Pomocnicze.Minuty2Time(Parameters.Nieobecnosci)";
            // 
            // textBox148
            // 
            this.textBox148.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(22.447694778442383D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.200300931930542D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox148.Name = "textBox148";
            this.textBox148.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.3032021522521973D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox148.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox148.Style.Font.Bold = false;
            this.textBox148.Style.Font.Name = "Arial";
            this.textBox148.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox148.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox148.TextWrap = false;
            this.textBox148.Value = "= Midas.Pomocnicze.Minuty2Time(Parameters.UrlopBezplatny)";
            // 
            // textBox149
            // 
            this.textBox149.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(22.447694778442383D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.800301194190979D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox149.Name = "textBox149";
            this.textBox149.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.3032021522521973D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox149.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox149.Style.Font.Bold = false;
            this.textBox149.Style.Font.Name = "Arial";
            this.textBox149.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox149.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox149.TextWrap = false;
            this.textBox149.Value = "= Midas.Pomocnicze.Minuty2Time(Parameters.Urlop)";
            // 
            // textBox150
            // 
            this.textBox150.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(22.447694778442383D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.35030120611190796D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox150.Name = "textBox150";
            this.textBox150.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.3002047538757324D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.44999998807907104D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox150.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox150.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox150.Style.Font.Bold = true;
            this.textBox150.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox150.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox150.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox150.Value = "Do rozliczenia";
            // 
            // textBox137
            // 
            this.textBox137.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(1.5976979732513428D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(2.5503008365631104D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox137.Name = "textBox137";
            this.textBox137.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(23.150001525878906D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.13229186832904816D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox137.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox137.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox137.Style.Font.Bold = true;
            this.textBox137.Style.Font.Name = "Arial";
            this.textBox137.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox137.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox137.TextWrap = false;
            this.textBox137.Value = " ";
            // 
            // textBox138
            // 
            this.textBox138.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3.795598268508911D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.8005014061927795D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox138.Name = "textBox138";
            this.textBox138.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.100000023841858D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.4000000059604645D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox138.Style.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.textBox138.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox138.Style.Font.Bold = false;
            this.textBox138.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox138.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox138.Value = "=Midas.Pomocnicze.Minuty2Time(Parameters.Norma)";
            // 
            // textBox151
            // 
            this.textBox151.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(1.5976979732513428D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.35030120611190796D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox151.Name = "textBox151";
            this.textBox151.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.1977005004882812D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.44999998807907104D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox151.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox151.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox151.Style.Font.Bold = true;
            this.textBox151.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox151.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox151.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox151.Value = " ";
            // 
            // textBox152
            // 
            this.textBox152.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(6.097900390625D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.35030120611190796D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox152.Name = "textBox152";
            this.textBox152.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.4000000953674316D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.44999998807907104D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox152.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox152.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox152.Style.Font.Bold = true;
            this.textBox152.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox152.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox152.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox152.Value = " ";
            // 
            // textBox153
            // 
            this.textBox153.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(20.02790069580078D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.35030120611190796D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox153.Name = "textBox153";
            this.textBox153.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.4200000762939453D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.44999998807907104D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox153.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox153.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox153.Style.Font.Bold = true;
            this.textBox153.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox153.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox153.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox153.Value = " ";
            // 
            // dSEwidencja
            // 
            this.dSEwidencja.DataSetName = "DSEwidencja";
            this.dSEwidencja.Locale = new System.Globalization.CultureInfo("ru-RU");
            this.dSEwidencja.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // reportHeaderSection1
            // 
            this.reportHeaderSection1.Height = new Telerik.Reporting.Drawing.Unit(3.0999999046325684, Telerik.Reporting.Drawing.UnitType.Cm);
            this.reportHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pictureBox2,
            this.textBox49,
            this.textBox50,
            this.textBox51,
            this.textBox52,
            this.textBox53,
            this.textBox55,
            this.textBox56,
            this.textBox58,
            this.panel2,
            this.textBox48,
            this.textBox47});
            this.reportHeaderSection1.Name = "reportHeaderSection1";
            this.reportHeaderSection1.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(26.03999900817871D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.pictureBox2.MimeType = "image/bmp";
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.5600000619888306D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.6999999284744263D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.pictureBox2.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pictureBox2.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.pictureBox2.Value = ((object)(resources.GetObject("pictureBox2.Value")));
            // 
            // textBox49
            // 
            this.textBox49.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.11666761338710785D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5003005266189575D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox49.Name = "textBox49";
            this.textBox49.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(5.69980001449585D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5000000596046448D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox49.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox49.Value = "=\"NIP: \"  + Parameters.NIPFirmy";
            // 
            // textBox50
            // 
            this.textBox50.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.11666761338710785D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.00010012308484874666D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox50.Name = "textBox50";
            this.textBox50.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(5.69980001449585D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5000000596046448D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox50.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox50.Value = "=\"Nazwa firmy: \" + Parameters.NazwaFirmy";
            formattingRule2.Filters.AddRange(new Telerik.Reporting.Data.Filter[] {
                        new Telerik.Reporting.Data.Filter("Parameters.CzyKartaEwidencji", Telerik.Reporting.Data.FilterOperator.Equal, "False")});
            formattingRule2.Style.Visible = false;
            this.textBox51.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
                        formattingRule2});

        }
        #endregion
    }
}
