using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Xml;
using Chart2DLib;
using SMath.Math.Numeric;

namespace DorroBex {
	/// <summary>
	/// One data series.
	/// </summary>
	public class Series {
		#region Properties
		public bool IsY2Data { get; set; }
		public List<PointN> Points { get; set; }
		public DataTypeEnum DataType { get; set; }
		public LinePattern LinePattern { get; set; }
		#endregion

		#region Constructors
		public Series() {
			Points = new List<PointN>();
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Draws the points, scaled into the plot area, as one line or as markers.
		/// </summary>
		public void DrawSeries(Graphics g, ChartStyle cs, XAxis xa, Axis ya) {
			var r = cs.PlotArea;
			var pts = Points.Select(p => new PointF(
				r.Left + (float)(p.X.ToDouble() - xa.Min) * r.Width / (xa.Max - xa.Min),
				r.Bottom - (float)(p.Y.ToDouble() - ya.Min) * r.Height / (ya.Max - ya.Min))).ToArray();
			if (DataType == DataTypeEnum.Points) {
				foreach (var p in pts)
					g.FillRectangle(Brushes.Black, p.X - 2, p.Y - 2, 5, 5);
			} else if (pts.Length > 1) {
				using (var pen = new Pen(Color.Black) { DashStyle = (DashStyle)LinePattern })
					g.DrawLines(pen, pts);
			}
		}

		/// <summary>
		/// Reads the trace element that the reader stands on, and leaves the reader on its end.
		/// </summary>
		public void FromXml(XmlTextReader reader) {
			DataType = (DataTypeEnum)Enum.Parse(typeof(DataTypeEnum), reader.GetAttribute("datatype"));
			LinePattern = (LinePattern)Enum.Parse(typeof(LinePattern), reader.GetAttribute("linepattern"));
			IsY2Data = XmlConvert.ToBoolean(reader.GetAttribute("isy2data"));
			if (reader.IsEmptyElement)
				return;
			while (reader.Read() && reader.NodeType != XmlNodeType.EndElement) {
				if (reader.Name == "point")
					Points.Add(new PointN(new TNumber(XmlConvert.ToDouble(reader["x"])), new TNumber(XmlConvert.ToDouble(reader["y"]))));
			}
		}

		/// <summary>
		/// Writes the series into the open trace element.
		/// </summary>
		public void ToXml(XmlTextWriter writer) {
			writer.WriteAttributeString("datatype", DataType.ToString());
			writer.WriteAttributeString("linepattern", LinePattern.ToString());
			writer.WriteAttributeString("isy2data", XmlConvert.ToString(IsY2Data));
			foreach (var p in Points) {
				writer.WriteStartElement("point");
				writer.WriteAttributeString("x", XmlConvert.ToString(p.X.ToDouble()));
				writer.WriteAttributeString("y", XmlConvert.ToString(p.Y.ToDouble()));
				writer.WriteEndElement();
			}
		}
		#endregion
	}
}
