using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;

namespace DorroBex {
	public class DataCollection {
		/// <summary>
		/// Wrapper for the list that contains the DataSeries objects.
		/// </summary>
		#region Properties
		public List<Series> Series { get; private set; }
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor that initializes an empty list.
		/// </summary>
		public DataCollection() {
			Series = new List<Series>();
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Adds a DataSeries object to the bottom of the list.
		/// </summary>
		/// <param name="ds">The DataSeries to add to the DataCollection </param>
		public void Add(Series ds) {
			Series.Add(ds);
		}

		/// <summary>
		/// Inserts a DataSeries object into the list.
		/// </summary>
		/// <param name="dataSeriesIndex"> The index to insert the DataSeries </param>
		/// <param name="ds"> The new DataSeries </param>
		public void Insert(int dataSeriesIndex, Series ds) {
			Series.Insert(dataSeriesIndex, ds);
		}

		/// <summary>
		/// Removes a DataSeries object from the Data Collection.
		/// </summary>
		/// <param name="dataSeriesIndex"> Removes the DataSeries from the supplied index </param>
		public void Remove(int dataSeriesIndex) {
			if (Series != null) {
				Series.RemoveAt(dataSeriesIndex);
			}
		}

		/// <summary>
		/// This removes all of the DataSeries from the DataCollection object.
		/// </summary>
		public void RemoveAll() {
			Series.Clear();
		}

		/// <summary>
		/// Draws all of the DataSeries in the DataCollection.
		/// </summary>
		/// <param name="g"> Graphics object to draw the data series to </param>
		/// <param name="cs"> ChartStyle object to contain the chart style information </param>
		/// <param name="xa"> X Axis for the DataSeries object </param>
		/// <param name="ya"> Y Axis for the DataSeries object </param>
		public void DrawAllSeries(Graphics g, ChartStyle cs, XAxis xa, YAxis ya, Y2Axis y2a) {
			// The graphics state and clip are saved here so the clip to the plot area and any
			// smoothing set by a series stay local to this call.
			var gs = g.Save();
			var oldClip = g.Clip;
			g.SetClip(cs.PlotArea);
			foreach (var ds in Series) {
				// Series flagged as Y2 data are scaled against the secondary axis, all others
				// against the primary Y axis.
				ds.DrawSeries(g, cs, xa, ds.IsY2Data ? y2a : (Axis)ya);
			}
			g.Restore(gs);
			g.Clip = oldClip;
			oldClip.Dispose();
			// Smoothing is forced off afterwards so later drawing on the same Graphics is not
			// antialiased.
			g.SmoothingMode = SmoothingMode.None;
		}

		/// <summary>
		/// Reads a DataCollection instance from a Xml Stream 
		/// </summary>
		/// <param name="reader">Xml Reader</param>
		public void FromXml(XmlTextReader reader) {
			reader.MoveToElement();
			if (!reader.IsEmptyElement) {
				// The name of the opening element is kept so the loop stops at its matching end
				// tag instead of reading past it.
				string name = reader.Name;
				while (reader.Read()) {
					reader.MoveToContent();
					// Each trace element is read by a new Series and appended, so loaded series
					// follow any already in the list.
					if (reader.NodeType == XmlNodeType.Element && reader.Name == "trace") {
						var ds = new Series();
						ds.FromXml(reader);
						Series.Add(ds);
					}
					if (reader.NodeType == XmlNodeType.EndElement && reader.Name.Equals(name))
						break;
				}
			}
		}

		/// <summary>
		/// Write the DataCollection instance to a Xml stream
		/// </summary>
		/// <param name="writer">Xml Writer</param>
		public void ToXml(XmlTextWriter writer) {
			// Each series is wrapped in a trace element inside traces, the layout FromXml expects
			// when reading back.
			writer.WriteStartElement("traces");
			foreach (Series series in Series) {
				writer.WriteStartElement("trace");
				series.ToXml(writer);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}
		#endregion
	}
}
