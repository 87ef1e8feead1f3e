/*
 * Loads chart series from the XML file at args[0], draws them into a 400 by 300 PNG saved at
 * args[1], then writes them back as XML to the console.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml;
using DorroBex;

/// <summary>
/// Does the host's part: loads, draws and saves a chart.
/// </summary>
static class Program {
	static void Main(string[] args) {
		var dc = new DataCollection();
		var reader = new XmlTextReader(args[0]);
		// Moves past any declaration and whitespace onto the first element.
		reader.MoveToContent();
		dc.FromXml(reader);
		var bmp = new Bitmap(400, 300);
		var g = Graphics.FromImage(bmp);
		var cs = new ChartStyle { PlotArea = new Rectangle(40, 30, 320, 240) };
		g.Clear(Color.White);
		dc.DrawAllSeries(g, cs, new XAxis { Max = 10 }, new YAxis { Max = 10 }, new Y2Axis { Max = 100 });
		bmp.Save(args[1], ImageFormat.Png);
		var writer = new XmlTextWriter(Console.Out);
		dc.ToXml(writer);
		writer.Flush();
		Console.WriteLine();
	}
}
