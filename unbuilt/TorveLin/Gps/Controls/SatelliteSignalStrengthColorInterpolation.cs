/*
 * Builds a lookup table that maps a signal value to a color by blending between six base colors,
 * from no signal to excellent. Both the constructor and the BaseColors setter check that there are
 * exactly six colors and then rebuild the table, so the indexers always read from a table that
 * matches the current base colors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using TorveLin.Drawing;

namespace TorveLin.Gps.Controls
{
	public class SatelliteSignalStrengthColorInterpolation
	{
		public static readonly SatelliteSignalStrengthColorInterpolation Default = new SatelliteSignalStrengthColorInterpolation();

		/// <summary>
		/// Positions of each signal level in the base color array.
		/// </summary>
		public const int NoSignalColorIndex = 0;
		public const int PoorSignalColorIndex = 1;
		public const int WeakSignalColorIndex = 2;
		public const int ModerateSignalColorIndex = 3;
		public const int GoodSignalColorIndex = 4;
		public const int ExcellentSignalColorIndex = 5;
		public const int SignalColorCount = 6;

		private Color[] _colors;
		private List<Color> _intepolatedColors;

		public SatelliteSignalStrengthColorInterpolation()
			:this(new Color[] { Color.Transparent, Color.Red, Color.Orange, Color.Yellow, Color.LightGreen, Color.Lime })
		{
		}

		public SatelliteSignalStrengthColorInterpolation(params Color[] baseColors)
		{
			if (baseColors.Length != SignalColorCount)
				throw new ArgumentOutOfRangeException("colors", string.Format("The must be exactly {0} base colors for a SatelliteSignalStrengthColorInterpolation.", SignalColorCount));

			_colors = baseColors;
			InterpolateSignalColors();
		}

		/// <summary>
		/// Segment sizes: 10 steps (k 0..9) from none to poor, then three segments of 11 steps that
		/// add k 1..10, which is 10 each, then 12 steps adding k 1..11, which is 11, and finally
		/// the last base color. That gives 10+30+11+1 = 52 entries, indices 0 to 51.
		/// </summary>
		private void InterpolateSignalColors()
		{
			int interpolationRange = 10;

			// A rebuild reuses the list, clearing it so the entry count stays at 52.
			if (_intepolatedColors == null)
				_intepolatedColors = new List<Color>(50 + 1);
			else
				_intepolatedColors.Clear();

			int length = _colors.Length;

			int k;
			ColorInterpolator interpolator;

			interpolator = new ColorInterpolator(_colors[0], _colors[1], interpolationRange);
			for (k = 0; k < interpolationRange;k++)
				_intepolatedColors.Add(interpolator[k]);

			interpolationRange++;
			interpolator = new ColorInterpolator(_colors[1], _colors[2], interpolationRange);
			// k starts at 1, so step 0 of each later interpolator is not added.
			for (k = 1; k < interpolationRange; k++)
				_intepolatedColors.Add(interpolator[k]);

			interpolator = new ColorInterpolator(_colors[2], _colors[3], interpolationRange);
			for (k = 1; k < interpolationRange; k++)
				_intepolatedColors.Add(interpolator[k]);

			interpolator = new ColorInterpolator(_colors[3], _colors[4], interpolationRange);
			for (k = 1; k < interpolationRange; k++)
				_intepolatedColors.Add(interpolator[k]);

			interpolationRange++;
			interpolator = new ColorInterpolator(_colors[4], _colors[5], interpolationRange);
			for (k = 1; k < interpolationRange; k++)
				_intepolatedColors.Add(interpolator[k]);

			// Entry 51 is exactly the excellent base color, not a blended value.
			_intepolatedColors.Add(_colors[5]);
		}

		public Color[] BaseColors
		{
			get
			{
				return _colors;
			}
			set
			{
				if (value.Length != SignalColorCount)
					throw new ArgumentOutOfRangeException("colors", string.Format("The must be exactly {0} base colors for a SatelliteSignalStrengthColorInterpolation.", SignalColorCount));

				_colors = value;
				InterpolateSignalColors();
			}
		}

		/// <summary>
		/// Signal values outside 0..51 throw, because List&lt;Color&gt; checks the index.
		/// </summary>
		public Color this[int signal]
		{
			get
			{
				return _intepolatedColors[signal];
			}
		}

		/// <summary>
		/// Forwards the ratio's Value to the integer indexer.
		/// </summary>
		public Color this[SignalToNoiseRatio signal]
		{
			get
			{
				return this[signal.Value];
			}
		}
	}
}
