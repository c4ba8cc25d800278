/*
 * Wraps raw packet bytes through the base constructor and adds no members.
 */
using TorveLin;

namespace TorveLin.Gps.Dorleren.Packets
{
	public sealed class DorlerenUnsupportedPacket : DorlerenPacket
	{
		public DorlerenUnsupportedPacket( byte[] bytes ) : base( bytes ) {}
	}
}
