using System;
using System.Xml;
using System.Xml.Schema;

namespace TorveLin.Geodesy
{
	/// <summary>
	/// The formatting and XML half of CoordinateSystemTransformation. The XML form holds the EPSG
	/// number, the name, the EPSG number of the geographic system and the seven parameters.
	/// </summary>
	public sealed partial class CoordinateSystemTransformation
	{
		/// <summary>Formats as ToString() does: the text holds no numbers to format.</summary>
		public string ToString(string format, IFormatProvider formatProvider)
		{
			return ToString();
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			reader.MoveToContent();
			reader.ReadStartElement();
			_EPSGNumber = reader.ReadElementContentAsInt("EPSGNumber", "");
			_Name = reader.ReadElementContentAsString("Name", "");
			_GeographicCoordinateSystem = GeographicCoordinateSystem.FromEPSGNumber(
				reader.ReadElementContentAsInt("GeographicCoordinateSystem", ""));
			string[] values = reader.ReadElementContentAsString("TransformParameters", "")
				.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			_TransformParameters = new double[values.Length];
			for (int index = 0; index < values.Length; ++index)
			{
				_TransformParameters[index] = XmlConvert.ToDouble(values[index]);
			}
			reader.ReadEndElement();
			SetShiftType();
			SanityCheck();
		}

		public void WriteXml(XmlWriter writer)
		{
			writer.WriteElementString("EPSGNumber", XmlConvert.ToString(_EPSGNumber));
			writer.WriteElementString("Name", _Name);
			writer.WriteElementString("GeographicCoordinateSystem", XmlConvert.ToString(_GeographicCoordinateSystem.EPSGNumber));
			string[] values = new string[_TransformParameters.Length];
			for (int index = 0; index < values.Length; ++index)
			{
				values[index] = XmlConvert.ToString(_TransformParameters[index]);
			}
			writer.WriteElementString("TransformParameters", String.Join(" ", values));
		}
	}
}
