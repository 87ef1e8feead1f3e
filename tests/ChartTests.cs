/*
 * Tests DataCollection ordering, scaled and clipped drawing, XML round trips and the property-grid
 * converters. Helpers build a series from flat x,y pairs, load a collection from the first traces
 * element of an XML string, and write one to a string so that collections compare by their XML
 * text.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Xml;
using Chart2DLib;
using SMath.Math.Numeric;
using Xunit;

namespace DorroBex.Tests {
	public class ChartTests {
		static Series New(DataTypeEnum type, bool y2, params double[] xy) {
			var ds = new Series { DataType = type, IsY2Data = y2 };
			// xy holds flat pairs, so (2, 2, 8, 8) gives points (2,2) and (8,8).
			for (int i = 0; i < xy.Length; i += 2)
				ds.Points.Add(new PointN(new TNumber(xy[i]), new TNumber(xy[i + 1])));
			return ds;
		}

		static DataCollection Load(string xml) {
			var reader = new XmlTextReader(new StringReader(xml));
			reader.ReadToFollowing("traces");
			var dc = new DataCollection();
			dc.FromXml(reader);
			return dc;
		}

		static string Xml(DataCollection dc) {
			var sw = new StringWriter();
			dc.ToXml(new XmlTextWriter(sw));
			return sw.ToString();
		}

		[Fact]
		public void AddInsertRemoveKeepOrder() {
			Series a = new Series(), b = new Series(), c = new Series();
			var dc = new DataCollection();
			dc.Add(a);
			dc.Add(b);
			dc.Insert(0, c);
			// After Insert the order is c, a, b, so removing index 1 drops a.
			dc.Remove(1);
			Assert.Equal(new[] { c, b }, dc.Series);
			dc.RemoveAll();
			Assert.Empty(dc.Series);
		}

		[Fact]
		public void DrawAllSeriesScalesToTheirAxesAndClips() {
			var dc = new DataCollection();
			dc.Add(New(DataTypeEnum.Lines, false, 2, 2, 8, 8));
			dc.Add(New(DataTypeEnum.Points, true, 2, 80, 11.5, 80));
			var bmp = new Bitmap(130, 130);
			// The plot area spans 10 to 110 and the axes start at 0, so (2,2) maps to (30,90) and
			// (8,8) to (90,30), crossing (60,60); the Y2 point (2,80) over 100 lands at (30,30); x
			// 11.5 lands at 125, outside the area.
			dc.DrawAllSeries(Graphics.FromImage(bmp), new ChartStyle { PlotArea = new Rectangle(10, 10, 100, 100) }, new XAxis { Max = 10 }, new YAxis { Max = 10 }, new Y2Axis { Max = 100 });
			// line, Y2 marker, between markers, clipped marker
			Assert.Equal(new byte[] { 255, 255, 0, 0 }, new[] { bmp.GetPixel(60, 60).A, bmp.GetPixel(30, 30).A, bmp.GetPixel(60, 30).A, bmp.GetPixel(125, 30).A });
		}

		[Fact]
		public void XmlRoundTripKeepsSeries() {
			var dc = new DataCollection();
			dc.Add(New(DataTypeEnum.Points, false));
			dc.Add(New(DataTypeEnum.Lines, true, 1.0 / 3, -2.5));
			dc.Add(New(DataTypeEnum.Points, false));
			dc.Series[1].LinePattern = LinePattern.Dot;
			var back = Load(Xml(dc));
			Assert.Equal(Xml(dc), Xml(back));
			Assert.Equal(1.0 / 3, back.Series[1].Points[0].X.ToDouble());
			// The trace after the empty traces element lies outside it, so Series stays empty.
			Assert.Empty(Load("<chart><traces/><trace datatype='Lines' linepattern='Dot' isy2data='false'/></chart>").Series);
		}

		[Fact]
		public void ConvertersExpandTheirClassSettings() {
			var area = TypeDescriptor.GetConverter(typeof(ChartArea));
			Assert.True(area.GetPropertiesSupported());
			Assert.NotNull(area.GetProperties(new ChartArea())["BackColor"]);
			var title = TypeDescriptor.GetConverter(typeof(Title));
			Assert.NotNull(title.GetProperties(new Title())["Text"]);
		}
	}
}
