using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace TorveLin.Imaging
{
	/// <summary>Handle of a FreeImage bitmap.</summary>
	public struct FIBITMAP
	{
		internal IntPtr Data;

		public bool IsNull { get { return Data == IntPtr.Zero; } }
	}

	/// <summary>Handle of a FreeImage metadata tag.</summary>
	public struct FITAG
	{
		internal IntPtr Data;

		public bool IsNull { get { return Data == IntPtr.Zero; } }
	}

	/// <summary>FreeImage image formats.</summary>
	public enum FREE_IMAGE_FORMAT
	{
		FIF_UNKNOWN = -1,
		FIF_BMP = 0,
		FIF_JPEG = 2,
		FIF_PNG = 13,
		FIF_TIFF = 18,
		FIF_GIF = 25
	}

	/// <summary>FreeImage save flags (the TIFF ones are listed by <c>TiffCompressionType</c>).</summary>
	[Flags]
	public enum FREE_IMAGE_SAVE_FLAGS
	{
		DEFAULT = 0
	}

	/// <summary>Colour depth to convert to before saving.</summary>
	public enum FREE_IMAGE_COLOR_DEPTH
	{
		FICD_AUTO = 0,
		FICD_24_BPP = 24,
		FICD_32_BPP = 32
	}

	/// <summary>FreeImage metadata models.</summary>
	public enum FREE_IMAGE_MDMODEL
	{
		FIMD_COMMENTS = 0,
		FIMD_EXIF_MAIN = 1,
		FIMD_GEOTIFF = 8
	}

	/// <summary>FreeImage metadata tag types (the TIFF field types).</summary>
	public enum FREE_IMAGE_MDTYPE
	{
		FIDT_NOTYPE = 0,
		FIDT_BYTE = 1,
		FIDT_ASCII = 2,
		FIDT_SHORT = 3,
		FIDT_LONG = 4,
		FIDT_RATIONAL = 5,
		FIDT_DOUBLE = 12
	}

	/// <summary>Receives a message (an error or warning) of the FreeImage library.</summary>
	public delegate void OutputMessageFunction(FREE_IMAGE_FORMAT fif, string message);

	/// <summary>
	/// A thin wrapper of the native FreeImage library (Debian's libfreeimage3): loading and saving
	/// bitmaps through streams, conversion to and from GDI+ bitmaps, and metadata tags.
	/// </summary>
	public static class FreeImage
	{
		private const string Library = "libfreeimage.so.3";

		private static bool? _IsAvailable;
		private static OutputMessageFunction _NativeMessage = OnNativeMessage;
		[ThreadStatic]
		private static List<KeyValuePair<FREE_IMAGE_FORMAT, string>> _Messages;

		/// <summary>
		/// Occurs for each message of the library during a call; raised when the call has returned.
		/// </summary>
		public static event OutputMessageFunction Message;

		/// <summary>Returns whether the native library can be loaded.</summary>
		public static bool IsAvailable()
		{
			if (!_IsAvailable.HasValue)
			{
				try
				{
					FreeImage_SetOutputMessage(_NativeMessage);
					_IsAvailable = FreeImage_GetVersion() != IntPtr.Zero;
				}
				catch (DllNotFoundException)
				{
					_IsAvailable = false;
				}
				catch (EntryPointNotFoundException)
				{
					_IsAvailable = false;
				}
			}

			return _IsAvailable.Value;
		}

		#region Bitmaps

		/// <summary>Loads a bitmap from a stream; an unknown format is detected and returned in <paramref name="format"/>.</summary>
		public static FIBITMAP LoadFromStream(Stream stream, ref FREE_IMAGE_FORMAT format)
		{
			MemoryStream buffer = new MemoryStream();
			stream.CopyTo(buffer);
			byte[] bytes = buffer.ToArray();
			GCHandle pin = GCHandle.Alloc(bytes, GCHandleType.Pinned);

			try
			{
				IntPtr memory = FreeImage_OpenMemory(pin.AddrOfPinnedObject(), (uint)bytes.Length);

				if (format == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
				{
					format = FreeImage_GetFileTypeFromMemory(memory, 0);
				}

				FIBITMAP dib = new FIBITMAP();
				dib.Data = FreeImage_LoadFromMemory(format, memory, 0);
				FreeImage_CloseMemory(memory);
				return dib;
			}
			finally
			{
				pin.Free();
				RaiseMessages();
			}
		}

		/// <summary>Saves a bitmap to a stream in the format; returns false when FreeImage cannot.</summary>
		public static bool SaveToStream(FIBITMAP dib, Stream stream, FREE_IMAGE_FORMAT format, FREE_IMAGE_SAVE_FLAGS flags)
		{
			IntPtr memory = FreeImage_OpenMemory(IntPtr.Zero, 0);

			try
			{
				IntPtr data;
				uint size;

				if (!FreeImage_SaveToMemory(format, dib.Data, memory, (int)flags) || !FreeImage_AcquireMemory(memory, out data, out size))
				{
					return false;
				}

				byte[] bytes = new byte[size];
				Marshal.Copy(data, bytes, 0, (int)size);
				stream.Write(bytes, 0, bytes.Length);
				return true;
			}
			finally
			{
				FreeImage_CloseMemory(memory);
				RaiseMessages();
			}
		}

		/// <summary>
		/// Saves a bitmap to a file, converted to the colour depth first; with <paramref name="unloadSource"/>
		/// the bitmap is unloaded and its handle cleared.
		/// </summary>
		public static bool SaveEx(ref FIBITMAP dib, string fileName, FREE_IMAGE_FORMAT format, FREE_IMAGE_SAVE_FLAGS flags, FREE_IMAGE_COLOR_DEPTH colorDepth, bool unloadSource)
		{
			IntPtr converted = dib.Data;

			if (colorDepth == FREE_IMAGE_COLOR_DEPTH.FICD_24_BPP && FreeImage_GetBPP(dib.Data) != 24)
			{
				converted = FreeImage_ConvertTo24Bits(dib.Data);
			}
			else if (colorDepth == FREE_IMAGE_COLOR_DEPTH.FICD_32_BPP && FreeImage_GetBPP(dib.Data) != 32)
			{
				converted = FreeImage_ConvertTo32Bits(dib.Data);
			}

			if (converted != dib.Data)
			{
				FreeImage_CloneMetadata(converted, dib.Data);
			}

			bool result = FreeImage_Save(format, converted, fileName, (int)flags);

			if (converted != dib.Data)
			{
				FreeImage_Unload(converted);
			}

			if (unloadSource)
			{
				Unload(dib);
				dib.Data = IntPtr.Zero;
			}

			RaiseMessages();
			return result;
		}

		/// <summary>Releases a bitmap; a null handle is ignored.</summary>
		public static void Unload(FIBITMAP dib)
		{
			FreeImage_Unload(dib.Data);
		}

		/// <summary>
		/// Creates a FreeImage bitmap from a GDI+ bitmap; with <paramref name="copyMetadata"/> its GeoTIFF
		/// property items become FIMD_GEOTIFF tags.
		/// </summary>
		public static FIBITMAP CreateFromBitmap(Bitmap bitmap, bool copyMetadata)
		{
			MemoryStream png = new MemoryStream();
			bitmap.Save(png, ImageFormat.Png);
			png.Position = 0;
			FREE_IMAGE_FORMAT format = FREE_IMAGE_FORMAT.FIF_PNG;
			FIBITMAP dib = LoadFromStream(png, ref format);

			if (copyMetadata)
			{
				foreach (PropertyItem item in bitmap.PropertyItems)
				{
					if (Array.IndexOf(GeoTiffTags, item.Id) >= 0)
					{
						FITAG tag = CreateTag();
						SetTagID(tag, (ushort)item.Id);
						SetTagKey(tag, GetGeoTiffTagName(item.Id));
						SetTagType(tag, (FREE_IMAGE_MDTYPE)item.Type);
						SetTagCount(tag, (uint)(item.Len / TypeSize((FREE_IMAGE_MDTYPE)item.Type)));
						SetTagLength(tag, (uint)item.Len);
						SetTagValue(tag, item.Value);
						SetMetadata(FREE_IMAGE_MDMODEL.FIMD_GEOTIFF, dib, GetTagKey(tag), tag);
						DeleteTag(tag);
					}
				}
			}

			return dib;
		}

		/// <summary>
		/// Creates a GDI+ bitmap from a FreeImage bitmap; with <paramref name="copyMetadata"/> its FIMD_GEOTIFF
		/// tags become property items holding the raw little-endian values.
		/// </summary>
		public static Bitmap GetBitmap(FIBITMAP dib, bool copyMetadata)
		{
			FIBITMAP rgba = new FIBITMAP();
			rgba.Data = FreeImage_ConvertTo32Bits(dib.Data);
			MemoryStream png = new MemoryStream();
			bool saved = SaveToStream(rgba, png, FREE_IMAGE_FORMAT.FIF_PNG, FREE_IMAGE_SAVE_FLAGS.DEFAULT);
			Unload(rgba);

			if (!saved)
			{
				throw new ArgumentException("FreeImage could not convert the bitmap.");
			}

			// A decoded image (unlike a new one) takes property items under libgdiplus too.
			png.Position = 0;
			Bitmap result = new Bitmap(png);

			if (copyMetadata)
			{
				IntPtr tag;
				IntPtr find = FreeImage_FindFirstMetadata(FREE_IMAGE_MDMODEL.FIMD_GEOTIFF, dib.Data, out tag);

				if (find != IntPtr.Zero)
				{
					do
					{
						if (FreeImage_GetTagLength(tag) == 0)
						{
							continue;
						}

						PropertyItem item = (PropertyItem)FormatterServices.GetUninitializedObject(typeof(PropertyItem));
						item.Id = FreeImage_GetTagID(tag);
						item.Type = (short)FreeImage_GetTagType(tag);
						item.Len = (int)FreeImage_GetTagLength(tag);
						item.Value = new byte[item.Len];
						Marshal.Copy(FreeImage_GetTagValue(tag), item.Value, 0, item.Len);
						result.SetPropertyItem(item);
					}
					while (FreeImage_FindNextMetadata(find, out tag));

					FreeImage_FindCloseMetadata(find);
				}
			}

			return result;
		}

		#endregion

		#region Tags

		public static FITAG CreateTag()
		{
			FITAG tag = new FITAG();
			tag.Data = FreeImage_CreateTag();
			return tag;
		}

		public static void DeleteTag(FITAG tag)
		{
			FreeImage_DeleteTag(tag.Data);
		}

		public static string GetTagKey(FITAG tag)
		{
			return Marshal.PtrToStringAnsi(FreeImage_GetTagKey(tag.Data));
		}

		public static bool SetTagKey(FITAG tag, string key)
		{
			return FreeImage_SetTagKey(tag.Data, key);
		}

		public static bool SetTagID(FITAG tag, ushort id)
		{
			return FreeImage_SetTagID(tag.Data, id);
		}

		public static bool SetTagType(FITAG tag, FREE_IMAGE_MDTYPE type)
		{
			return FreeImage_SetTagType(tag.Data, type);
		}

		public static bool SetTagCount(FITAG tag, uint count)
		{
			return FreeImage_SetTagCount(tag.Data, count);
		}

		/// <summary>Sets the length of the value in bytes; it must equal the count times the type's size.</summary>
		public static bool SetTagLength(FITAG tag, uint length)
		{
			return FreeImage_SetTagLength(tag.Data, length);
		}

		/// <summary>Copies the value into the tag (as many bytes as its length).</summary>
		public static bool SetTagValue(FITAG tag, byte[] value)
		{
			return FreeImage_SetTagValue(tag.Data, value);
		}

		/// <summary>Attaches a copy of the tag to the bitmap under the key.</summary>
		public static bool SetMetadata(FREE_IMAGE_MDMODEL model, FIBITMAP dib, string key, FITAG tag)
		{
			return FreeImage_SetMetadata(model, dib.Data, key, tag.Data);
		}

		#endregion

		#region Helpers

		private static readonly int[] GeoTiffTags = { 33550, 33922, 34264, 34735, 34736, 34737 };

		/// <summary>Returns the key FreeImage files a GeoTIFF tag under (the names its TIFF codec looks up).</summary>
		private static string GetGeoTiffTagName(int id)
		{
			switch (id)
			{
				case 33550: return "GeoPixelScale";
				case 33922: return "GeoTiePoints";
				case 34264: return "GeoTransformationMatrix";
				case 34735: return "GeoKeyDirectory";
				case 34736: return "GeoDoubleParams";
				default: return "GeoASCIIParams";
			}
		}

		private static int TypeSize(FREE_IMAGE_MDTYPE type)
		{
			switch (type)
			{
				case FREE_IMAGE_MDTYPE.FIDT_SHORT: return 2;
				case FREE_IMAGE_MDTYPE.FIDT_LONG: return 4;
				case FREE_IMAGE_MDTYPE.FIDT_RATIONAL:
				case FREE_IMAGE_MDTYPE.FIDT_DOUBLE: return 8;
				default: return 1;
			}
		}

		private static void OnNativeMessage(FREE_IMAGE_FORMAT fif, string message)
		{
			// Kept until the call returns: an exception thrown by a handler must not cross native code.
			if (_Messages == null)
			{
				_Messages = new List<KeyValuePair<FREE_IMAGE_FORMAT, string>>();
			}

			_Messages.Add(new KeyValuePair<FREE_IMAGE_FORMAT, string>(fif, message));
		}

		private static void RaiseMessages()
		{
			List<KeyValuePair<FREE_IMAGE_FORMAT, string>> messages = _Messages;
			_Messages = null;
			OutputMessageFunction handler = Message;

			if (messages != null && handler != null)
			{
				foreach (KeyValuePair<FREE_IMAGE_FORMAT, string> message in messages)
				{
					handler(message.Key, message.Value);
				}
			}
		}

		#endregion

		#region Native

		[DllImport(Library)] private static extern IntPtr FreeImage_GetVersion();
		[DllImport(Library)] private static extern void FreeImage_SetOutputMessage(OutputMessageFunction omf);
		[DllImport(Library)] private static extern IntPtr FreeImage_OpenMemory(IntPtr data, uint size);
		[DllImport(Library)] private static extern void FreeImage_CloseMemory(IntPtr stream);
		[DllImport(Library)] private static extern bool FreeImage_AcquireMemory(IntPtr stream, out IntPtr data, out uint size);
		[DllImport(Library)] private static extern FREE_IMAGE_FORMAT FreeImage_GetFileTypeFromMemory(IntPtr stream, int size);
		[DllImport(Library)] private static extern IntPtr FreeImage_LoadFromMemory(FREE_IMAGE_FORMAT fif, IntPtr stream, int flags);
		[DllImport(Library)] private static extern bool FreeImage_SaveToMemory(FREE_IMAGE_FORMAT fif, IntPtr dib, IntPtr stream, int flags);
		[DllImport(Library)] private static extern bool FreeImage_Save(FREE_IMAGE_FORMAT fif, IntPtr dib, string filename, int flags);
		[DllImport(Library)] private static extern void FreeImage_Unload(IntPtr dib);
		[DllImport(Library)] private static extern uint FreeImage_GetBPP(IntPtr dib);
		[DllImport(Library)] private static extern IntPtr FreeImage_ConvertTo24Bits(IntPtr dib);
		[DllImport(Library)] private static extern IntPtr FreeImage_ConvertTo32Bits(IntPtr dib);
		[DllImport(Library)] private static extern bool FreeImage_CloneMetadata(IntPtr dst, IntPtr src);
		[DllImport(Library)] private static extern IntPtr FreeImage_CreateTag();
		[DllImport(Library)] private static extern void FreeImage_DeleteTag(IntPtr tag);
		[DllImport(Library)] private static extern IntPtr FreeImage_GetTagKey(IntPtr tag);
		[DllImport(Library)] private static extern ushort FreeImage_GetTagID(IntPtr tag);
		[DllImport(Library)] private static extern FREE_IMAGE_MDTYPE FreeImage_GetTagType(IntPtr tag);
		[DllImport(Library)] private static extern uint FreeImage_GetTagLength(IntPtr tag);
		[DllImport(Library)] private static extern IntPtr FreeImage_GetTagValue(IntPtr tag);
		[DllImport(Library)] private static extern bool FreeImage_SetTagKey(IntPtr tag, string key);
		[DllImport(Library)] private static extern bool FreeImage_SetTagID(IntPtr tag, ushort id);
		[DllImport(Library)] private static extern bool FreeImage_SetTagType(IntPtr tag, FREE_IMAGE_MDTYPE type);
		[DllImport(Library)] private static extern bool FreeImage_SetTagCount(IntPtr tag, uint count);
		[DllImport(Library)] private static extern bool FreeImage_SetTagLength(IntPtr tag, uint length);
		[DllImport(Library)] private static extern bool FreeImage_SetTagValue(IntPtr tag, byte[] value);
		[DllImport(Library)] private static extern bool FreeImage_SetMetadata(FREE_IMAGE_MDMODEL model, IntPtr dib, string key, IntPtr tag);
		[DllImport(Library)] private static extern IntPtr FreeImage_FindFirstMetadata(FREE_IMAGE_MDMODEL model, IntPtr dib, out IntPtr tag);
		[DllImport(Library)] private static extern bool FreeImage_FindNextMetadata(IntPtr handle, out IntPtr tag);
		[DllImport(Library)] private static extern void FreeImage_FindCloseMetadata(IntPtr handle);

		#endregion
	}
}
