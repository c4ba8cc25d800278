/*
 * Represents one map tile: a bitmap placed at an integer grid column and row for one zoom level.
 * Its name has the form "zoom-x-y", and ParseTileNameString turns such a name back into its three
 * numbers. SyncRoot is one lock shared by SavePng and OnPaint, so a tile is never drawn and
 * written to disk at the same time. Dispose frees the bitmap unless it is one of the two shared
 * static placeholder images.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using TorveLin.Drawing;
using TorveLin.Projections;

namespace TorveLin.Shapes
{
	public class Tile : Picture
	{
		int _X					= 0;
		int _Y					= 0;
		int _ZoomLevel			= int.MaxValue;
		bool _IsDisposed		= false;

		/// <summary>
		/// These placeholder images are shared by every tile that shows them, so Dispose must leave
		/// them alone.
		/// </summary>
		static Image _LoadingTileImage = Properties.Resources.EmptyTile;
		static Image _NoDataTileImage = Properties.Resources.NoData;
		public static Image LoadingTileImage
		{
			get { return Tile._LoadingTileImage; }
		}
		public static Image NoDataTileImage
		{
			get { return Tile._NoDataTileImage; }
		}

		internal static string GetTileNameString(int zoomLevel, int x, int y)
		{
			// For example, zoom 3, x 5, y 7 gives "3-5-7".
			return zoomLevel.ToString() + "-" + x.ToString() + "-" + y.ToString();
		}

		internal static void ParseTileNameString(string tileName, out int zoomLevel, out int x, out int y)
		{
			// A negative coordinate adds an extra '-' to the name, so Split returns more than
			// three parts and this throws FormatException.
			string[] coordinates = tileName.Split(new char[] { '-' });
			if (coordinates.Length != 3)
			{
				throw new FormatException("The tilename string provided is not a valid tile name string");
			}
			try
			{
				zoomLevel = int.Parse(coordinates[0]);
				x = int.Parse(coordinates[1]);
				y = int.Parse(coordinates[2]);
			}
			catch (FormatException fe)
			{
				throw new FormatException("The tilename string provided is not a valid tile name string", fe);
			}
		}

		public Tile(Projection projection, Image image, int zoomLevel, int x, int y)
			: base(projection, image)
		{
			this._X = x;
			this._Y = y;
			this._ZoomLevel = zoomLevel;
		}

		public object SyncRoot = new object();

		/// <summary>
		/// Tries to save the tile into a real file on disk.
		/// There is no guarantee that any actual file was created.
		/// </summary>
		internal void SavePng(string filePath)
		{
			Monitor.Enter(SyncRoot);
			// Only ArgumentException is swallowed here; any other exception from opening or
			// writing the file still propagates after the lock is released.
			try
			{
				using (FileStream fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None))
				{
					base.Save(fileStream, ImageFormat.Png);
					fileStream.Close();
				}
			}
			catch (ArgumentException)
			{
				//if the file creation fails, exit
				return;
			}
			finally
			{
				Monitor.Exit(SyncRoot);
			}
		}

		internal string GetFileName()
		{
			return GetTileNameString(this._ZoomLevel, this._X, this._Y);
		}

		public int X
		{
			get { return _X; }
		}

		public int Y
		{
			get { return _Y; }
		}

		public int ZoomLevel
		{
			get { return _ZoomLevel; }
		}

		protected override void OnProjectionChanged(Projection previous, Projection current)
		{
			base.OnProjectionChanged(previous, current);
		}

		protected override RectangleF CalculateProjectedExtent()
		{
			// The extent is one grid cell at (X, Y) and does not depend on the image size.
			return new RectangleF(this._X, this._Y, 1, 1);
		}

		public override bool CanPaint(GraphicsContext context)
		{
			// Only the Visible flag decides this; the context is not examined.
			return this.Visible;
		}

		public bool IsDisposed
		{
			get { return this._IsDisposed; }
		}

		protected override void Dispose(bool disposing)
		{
			if (this._IsDisposed)
			{
				return;
			}
			this._IsDisposed = true;

			// The check runs before base.Dispose so that Image is still readable.
			if (!this.Image.Equals(Tile._LoadingTileImage) &&
				!this.Image.Equals(Tile._NoDataTileImage))
			{
				this.Image.Dispose();
			}
			base.Dispose(disposing);
		}

		protected override void OnPaint(GraphicsContext context)
		{
			// locking the tile while it's being drawn so it can't
			// be disposed earlier by the cache
			Monitor.Enter(SyncRoot);
			try
			{
				// The pixel position is the grid index times the image size. For example, X=2 and
				// Y=3 with a 256-pixel image draws at (512, 768).
				context.Graphics.DrawImage(this.Image,
					this._X * this.Image.Width,
					this._Y * this.Image.Height);
			}
			finally
			{
				Monitor.Exit(SyncRoot);
			}
		}

		public override void Search(PointF projectedPoint, List<GeographicObject> results)
		{
		}

		public override bool IsEmpty
		{
			get { return false; }
		}

		public override int ZOrder
		{
			get { return 0; }
		}

		public override string ToString(string format, IFormatProvider formatProvider)
		{
			return "(" + this._X.ToString() + ", " + this._Y.ToString() + ") Zoom Level = " + this._ZoomLevel.ToString();
		}
	}
}
