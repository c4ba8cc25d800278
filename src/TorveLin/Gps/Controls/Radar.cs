/*
 * Shows positions as blips on a compass-style radar face, where the blips are placed relative to a
 * center position and scaled to a range. The control is also an IList<Position>, but each entry is
 * stored as a RadarBlip, and reads and writes go through that blip's Location. Each blip gets the
 * current center, range and color when it is inserted. Setting Range, Center or BlipColor pushes
 * the new value to every blip and redraws. Each interpolation step calls SetOrientation on the
 * control's thread, and painting draws the range label and then each blip.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TorveLin;
using TorveLin.Controls;
using TorveLin.Drawing;

namespace TorveLin.Gps.Controls
{
	public sealed class Radar : CompassBase, IList<Position>
	{
		/// <summary>
		/// Radius the radar edge stands for; it starts at 1000 m and is copied into each blip
		/// through SetRange.
		/// </summary>
		private Distance _range;
		private Position _center;
		private RadialText _rangeLabel;

		/// <summary>
		/// Backing store for the list members; positions are read from and written to each blip's
		/// Location.
		/// </summary>
		private List<RadarBlip> _blips;
		private Color _blipColor;

		public Radar()
			:base("GPS.NET Radar Control (http://www.gauges.example")
		{
			_range = Distance.FromMeters(1000);
			_center = Position.Empty;
			_blipColor = Color.LimeGreen;

			// BearingFace reads Pointers[0], so this disk has to be the first pointer added.
			Pointers.Add(new Disk(Percent.Zero, Percent.OneHundredPercent, new Percent(0), Percent.OneHundredPercent, new Angle(-45), new Angle(90), BackColor, Color.Black));
			// Until this runs, _rangeLabel is null, which is why the resize and paint overrides
			// return early while it is null.
			_rangeLabel = new RadialText(2, Percent.SeventyPercent, MinorFontColor, MinorFont, 1, Range.ToString(), false);

			_blips = new List<RadarBlip>();

			// In design mode it adds one sample blip 500 m along angle 0, which is half the
			// default range.
			if (IsDesignMode)
			{
				_blips.Add(new RadarBlip(Position.Empty.TranslateTo(new Angle(0), Distance.FromMeters(500)), Position.Empty, Color.LimeGreen));
				_blips[0].SetRange(_range);
			}

			MajorTick = new Tick(8, Percent.NinetyPercent, Percent.OneHundredPercent, base.MajorTickColor, 3);

			BearingFace.Invalidated += OnInvalidated;
			MinorTick.Invalidated += OnInvalidated;

			SetupLabels();
		}

		/// <summary>
		/// In SatelliteDerivedBearing mode the center is taken from the interpreter's position when
		/// an interpreter is set; in other modes _center stays as it was. The center is then given
		/// to every blip as its Orientation.
		/// </summary>
		private void SetOrientation()
		{
			if (DisplayMode == CompassDisplayMode.SatelliteDerivedBearing)
			{
				if (this.Interpreter != null)
					_center = this.Interpreter.Position;
			}

			for (int i = _blips.Count, k = 0; k < i; k++)
			{
				_blips[k].Orientation = _center;
			}
		}

 		/// <summary>
 		/// The setter only has an effect in Manual mode; in other modes an assignment is ignored
 		/// without any error.
 		/// </summary>
 		public Position Center
 		{
			set
			{
				if (DisplayMode == CompassDisplayMode.Manual)
				{
					if (!value.Equals(_center))
					{
						_center = value;
						SetOrientation();
						Repaint();
					}
				}
			}
			get
			{
				return _center;
			}
		}

		/// <summary>
		/// A new value is sent to every blip and to the label text before the repaint; assigning an
		/// equal value does nothing.
		/// </summary>
		public Distance Range
 		{
			set
			{
				if (!value.Equals(_range))
				{
					_range = value;

					for (int i = _blips.Count, k = 0; k < i; k++)
					{
						_blips[k].SetRange(_range);
					}

					_rangeLabel.Text = _range.ToString();
					Repaint();
				}
			}
			get
			{
				return _range;
			}
		}

		public Color BlipColor
		{
			set
			{
				if (!value.Equals(_blipColor))
				{
					_blipColor = value;
					// Painting is resumed only if it was active on entry, so a suspension the
					// caller already started stays in place.
					bool wasPaintingActive = !IsPaintingSuspended;

					SuspendPaint();

					for (int i = _blips.Count, k = 0; k < i; k++)
					{
						_blips[k].FillColor = _blipColor;
					}

					if (wasPaintingActive)
						ResumePaint();
				}
			}
			get
			{
				return _blipColor;
			}
		}

		/// <summary>
		/// The Cardinal* properties are aliases for the base Major* font, color and tick members.
		/// </summary>
		public Font CardinalFont
		{
			set
			{
				MajorFont = value;
			}
			get
			{
				return MajorFont;
			}
		}
		
		public Color CardinalFontColor
		{
			set
			{
				MajorFontColor = value;
			}
			get
			{
				return MajorFontColor;
			}
		}

		public Tick CardinalTick
		{
			get
			{
				return (Tick)MajorTick;
			}
		}
		
		public Color CardinalTickColor
		{
			set
			{
				MajorTickColor = value;
			}
			get
			{
				return MajorTickColor;
			}
		}

		/// <summary>
		/// Keeps the tick outline the same color as MajorTickColor.
		/// </summary>
		protected override void OnMajorTickColorChanged()
		{
			base.OnMajorTickColorChanged ();

			((Tick)MajorTick).OutlineColor = MajorTickColor;
		}

		public Disk BearingFace
		{
			get
			{
				return (Disk)Pointers[0];
			}
		}

		/// <summary>
		/// The IsDisposed check stops the label being disposed twice, and the field is cleared only
		/// after base disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!IsDisposed)
			{
				_rangeLabel.Dispose();
			}

			base.Dispose (disposing);

			if (disposing)
			{
				_rangeLabel = null;
			}
		}

		/// <summary>
		/// Invoke needs a window handle, so nothing happens before the handle exists. The call is
		/// synchronous and runs on the control's thread.
		/// </summary>
		protected override void OnInterpolation(double value)
		{
			base.OnInterpolation (value);

			if (IsHandleCreated)
			{
				Invoke(new MethodInvoker(SetOrientation));
			}
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged (e);

			BearingFace.DiskColor = BackColor;
		}

		protected override void OnBackBufferResize()
		{
			base.OnBackBufferResize ();
			if (_rangeLabel == null) return; // resized by the base constructor, before this one ran
			// Blips and the label are resized with the current back-buffer transforms before the
			// background is rebuilt.
			_rangeLabel.InvokeResize(BackBuffer.ReverseTransform, BackBuffer.Transform);
			
			for (int i = _blips.Count, k = 0; k < i; k++)
			{
				_blips[k].InvokeResize(BackBuffer.ReverseTransform, BackBuffer.Transform);
			}

			CreateBackground();
		}

		protected override void OnBackBufferPaint(GraphicsContextBase backBuffer)
		{
			base.OnBackBufferPaint (backBuffer);
			if (_rangeLabel == null) return;
			_rangeLabel.InvokePaint(backBuffer);			

			for (int i = _blips.Count, k = 0; k < i; k++)
			{
				// Resetting the transform for each blip stops a transform left by the label or the
				// previous blip from carrying over.
				backBuffer.ResetTransform();
				_blips[k].InvokePaint(backBuffer);
			}
		}

		protected override void OnSetupLabels()
		{
			// Eight labels with maxValue 8, where label i takes value i; for example, "E" is value
			// 2, at a radius of 75%.
			string[] cardinals ={"N", "NE", "E", "SE", "S", "SW", "W", "NW"};
			Percent labelRadius = new Percent(.75f);

			for (int i = 0; i < cardinals.Length; i++)
			{
				Labels.Add(new RadialText(cardinals.Length, labelRadius, MajorFontColor, MajorFont, i, cardinals[i], true));
			}
		}
		
		/// <summary>
		/// Positions are compared with ==, and the first match wins.
		/// </summary>
		public int IndexOf(Position item)
		{
			for (int i = _blips.Count, k = 0; k < i; k++)
			{
				if (_blips[k].Location == item)
					return k;
			}

			return -1;
		}

		public void Insert(int index, Position item)
		{
			RadarBlip blip = new RadarBlip(item, Center, _blipColor);
			blip.SetRange(_range);
			// A blip is sized at once only when IsStablized; otherwise it waits for the next
			// OnBackBufferResize.
			if (IsStablized) blip.InvokeResize(BackBuffer.ReverseTransform, BackBuffer.Transform);
			_blips.Insert(index, blip);
			Repaint();
		}

		public void RemoveAt(int index)
		{
			_blips.RemoveAt(index);
			Repaint();
		}

		public Position this[int index]
		{
			get
			{
				return _blips[index].Location;
			}
			set
			{
				// The blip is moved without being resized; only a repaint follows.
				_blips[index].Location = value;
				Repaint();
			}
		}

		/// <summary>
		/// Duplicates are skipped here, but Insert and the indexer setter do not check for them.
		/// </summary>
		public void Add(Position item)
		{
			if (!Contains(item))
				Insert(_blips.Count, item);
		}

		public void Clear()
		{
			_blips.Clear();
			Repaint();
		}

		public bool Contains(Position item)
		{
			for (int i = _blips.Count, k = 0; k < i; k++)
			{
				if (_blips[k].Location == item)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Copies no more than the space left after arrayIndex; for example, with 5 blips, an array
		/// of length 4 and arrayIndex 1, it copies 3.
		/// </summary>
		public void CopyTo(Position[] array, int arrayIndex)
		{
			for (int i = Math.Min(_blips.Count, array.Length - arrayIndex), k = 0; k < i; k++)
			{
				array[arrayIndex + k] = _blips[k].Location;
			}
		}

		public int Count
		{
			get
			{
				return _blips.Count;
			}
		}

		public bool IsReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Removes only the first matching blip.
		/// </summary>
		public bool Remove(Position item)
		{
			for (int i = _blips.Count, k = 0; k < i; k++)
			{
				if (_blips[k].Location == item)
				{
					RemoveAt(k);
					return true;
				}
			}

			return false;
		}

		public IEnumerator<Position> GetEnumerator()
		{
			throw new NotSupportedException("The Radar blip collection is derived. Generic enumeration is not supported.");
		}
		
		IEnumerator IEnumerable.GetEnumerator()
		{
			return _blips.GetEnumerator();
		}
	}
}
