/*
 * An NMEA-0183 emulator that, after the base pass, writes RMC, RMB, GGA, GSA, GSV and GLL
 * sentences plus a fixed block of extra literal lines, each group on its own timer, then sleeps
 * 250 ms per pass. Unlike DeLormeEarthmateUsbEmulator, timing uses DateTime.Now and each last-sent time is
 * stamped after writing, while the sentence contents still carry UtcDateTime. Generated sentences
 * go out as lines of their ToString text, and the RMB line and the extra block are literal strings
 * (the $PGRMZ line carries the altitude), all written with WriteLineToClient. Clone copies the
 * configurable settings onto a new instance.
 */
using System;
using System.Threading;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO.Ports;

using TorveLin;
using TorveLin.Gps;
using TorveLin.Gps.Nmea;

namespace TorveLin.Gps.Emulators
{
    #region Dorleren eTrex Vista NMEA Emulator
    /// <summary>
    /// Defines an Dorleren eTrex Vista Emulator.
    /// </summary>
    public sealed class DorlerenEtrexVistaNmeaEmulator : NmeaEmulator
    {
        #region Event Handlers
        /// <summary>
        /// Performs the emulation.
        /// </summary>
        protected override void OnEmulation()
        {
            // Update the position because we can.
            base.OnEmulation();

            // Perform GPRMC related emulations.
            GprmcSentence gprmc;

            // A zero interval turns RMC off; otherwise it is sent once DateTime.Now is more than
            // the interval past pGprmcLastSent.
            if (!pGprmcInterval.Equals(TimeSpan.Zero))
            {
                if (DateTime.Now.Subtract(pGprmcLastSent).TotalMilliseconds > pGprmcInterval.TotalMilliseconds)
                {
                    gprmc = new GprmcSentence(
                        this.UtcDateTime,
                        IsFixed,
                        CurrentPosition,
                        Speed,
                        Bearing,
                        MagneticVariation);

                    // Written as a line from the sentence's ToString, which drops the CR LF.
                    WriteLineToClient(gprmc.ToString());
                    // Stamped after writing, so time spent in the write pushes the next send
                    // later.
                    pGprmcLastSent = DateTime.Now;
                }
            }

            // Perform GPRMB emulations.
            if (DateTime.Now.Subtract(pGprmbLastSent).TotalMilliseconds > pGprmbInterval.TotalMilliseconds)
            {
                // This block has no zero-interval check, so with pGprmbInterval at zero the
                // condition holds on any pass where DateTime.Now has moved past the last stamp,
                // and the line goes out about once per pass.
                WriteLineToClient("$GPRMB,V,,,,,,,,,,,,A,S*0E");
                pGprmbLastSent = DateTime.Now;
            }

            // Perform GPGGA related emulations.
            GpggaSentence gpgga;

            if (!pGpggaInterval.Equals(TimeSpan.Zero))
            {
                if (DateTime.Now.Subtract(pGpggaLastSent).TotalMilliseconds > pGpggaInterval.TotalMilliseconds)
                {
                    // GGA reports the same fixed-satellite count and horizontal DOP that
                    // base.OnEmulation computed on this pass.
                    gpgga = new GpggaSentence(
                        this.UtcDateTime,
                        CurrentPosition,
                        FixQuality,
                        Satellites.FixedSatellites.Count,
                        HorizontalDilutionOfPrecision,
                        Altitude,
                        Distance.Empty,
                        DifferentialGps.Age,
                        DifferentialGps.StationId);

                    WriteLineToClient(gpgga.ToString());
                    pGpggaLastSent = DateTime.Now;
                }
            }

            // Perform GPGSA related emulations.
            GpgsaSentence gpgsa;

            if (!pGpgsaInterval.Equals(TimeSpan.Zero))
            {
                if (DateTime.Now.Subtract(pGpgsaLastSent).TotalMilliseconds > pGpgsaInterval.TotalMilliseconds)
                {
                    gpgsa = new GpgsaSentence(
                        FixMode,
                        FixMethod,
                        Satellites.FixedSatellites,
                        MeanDilutionOfPrecision,
                        HorizontalDilutionOfPrecision,
                        VerticalDilutionOfPrecision);

                    WriteLineToClient(gpgsa.ToString());
                    pGpgsaLastSent = DateTime.Now;
                }
            }

            // Perform GPGSV related emulations.
            if (!pGpgsvInterval.Equals(TimeSpan.Zero))
            {
                if (DateTime.Now.Subtract(pGpgsvLastSent).TotalMilliseconds > pGpgsvInterval.TotalMilliseconds)
                {
                    // FromSatellites may yield several sentences, and pGpgsvLastSent is stamped
                    // once after all of them are written.
                    foreach (GpgsvSentence gpgsv in GpgsvSentence.FromSatellites(Satellites))
                    {
                        WriteLineToClient(gpgsv.ToString());
                    }
                    pGpgsvLastSent = DateTime.Now;
                }
            }

            // Perform GPGLL related emulations.
            GpgllSentence gpgll;

            if (!pGpgllInterval.Equals(TimeSpan.Zero))
            {
                if (DateTime.Now.Subtract(pGpgllLastSent).TotalMilliseconds > pGpgllInterval.TotalMilliseconds)
                {
                    gpgll = new GpgllSentence(this.CurrentPosition, this.UtcDateTime, this.IsFixed);
                    WriteLineToClient(gpgll.ToString());
                    pGpgllLastSent = DateTime.Now;
                }
            }

            // Perform GPBOD emulations.
            if (DateTime.Now.Subtract(pGpbodLastSent).TotalMilliseconds > pGpbodInterval.TotalMilliseconds)
            {
                // All of these lines, literal but for the $PGRMZ altitude in feet, go out together on
                // a single timer governed by pGpbodInterval, and like RMB this block has no zero check.
                WriteLineToClient("$GPBOD,,T,,M,,*47");
                WriteLineToClient("$PGRME,15.0,M,22.5,M,27.0,M*1A");
                string pgrmz = "$PGRMZ," + Math.Round(Altitude.ToUnitType(DistanceUnit.Feet).Value).ToString(NmeaSentence.NmeaCultureInfo) + ",f";
                WriteLineToClient(pgrmz + "*" + NmeaSentence.CalculateChecksum(pgrmz));
                WriteLineToClient("$PGRMM,WGS 84*06");
                WriteLineToClient("$HCHDG,120.0,,,10.1,E*1A");
                WriteLineToClient("$GPRTE,1,1,c,*37");

                pGpbodLastSent = DateTime.Now;
            }

            // The same 250 ms pause per pass caps each group at about four sends a second.
            Thread.Sleep(250);
        }
        #endregion

        #region DorlerenEtrexVistaNmeaEmulator Properties
        /// <summary>
        /// Defaults of DateTime.MinValue make each enabled group send on the first pass.
        /// </summary>
        private DateTime pGprmcLastSent;
        private DateTime pGprmbLastSent;
        private DateTime pGpggaLastSent;
        private DateTime pGpgsaLastSent;
        private DateTime pGpgsvLastSent;
        private DateTime pGpgllLastSent;
        private DateTime pGpbodLastSent;

        /// <summary>
        /// RMC, GGA, GSA, GSV and GLL are sent once a second and treat a zero interval as off; RMB and
        /// the literal block keep a zero interval and have no such check.
        /// </summary>
        private TimeSpan pGprmcInterval = TimeSpan.FromSeconds(1);
        private TimeSpan pGprmbInterval;
        private TimeSpan pGpggaInterval = TimeSpan.FromSeconds(1);
        private TimeSpan pGpgsaInterval = TimeSpan.FromSeconds(1);
        private TimeSpan pGpgsvInterval = TimeSpan.FromSeconds(1);
        private TimeSpan pGpgllInterval = TimeSpan.FromSeconds(1);
        private TimeSpan pGpbodInterval;
        #endregion

        #region Emulator Overrides
        /// <summary>
        /// Creates a new object ready to be emulated with the same settings as the current object.
        /// </summary>
        /// <returns>A new Emulator that has the same settings as the current object.</returns>
        public override Emulator Clone()
        {
            // As in DeLormeEarthmateUsbEmulator, the new instance's random satellites are replaced by a
            // shared reference to this one's collection, and DifferentialGps is shared too.
            DorlerenEtrexVistaNmeaEmulator newEmulator = new DorlerenEtrexVistaNmeaEmulator();
            newEmulator.AllowRandomRoutes = this.AllowRandomRoutes;
            newEmulator.Altitude = this.Altitude;
            newEmulator.BaudRate = this.BaudRate;
            newEmulator.CurrentPosition = this.CurrentPosition;
            newEmulator.DifferentialGps = this.DifferentialGps;
            newEmulator.FixMethod = this.FixMethod;
            newEmulator.FixMode = this.FixMode;
            newEmulator.FixQuality = this.FixQuality;
            newEmulator.HorizontalDilutionOfPrecision = this.HorizontalDilutionOfPrecision;
            newEmulator.IsFixed = this.IsFixed;
            newEmulator.MagneticVariation = this.MagneticVariation;
            newEmulator.MeanDilutionOfPrecision = this.MeanDilutionOfPrecision;
            // Route entries are appended to the new instance's list rather than replacing it.
            newEmulator.Route.AddRange(Route);
            newEmulator.RouteBoundary = RouteBoundary;
            newEmulator.Satellites = this.Satellites;
            newEmulator.Speed = this.Speed;
            newEmulator.ThreadPriority = this.ThreadPriority;
            newEmulator.VerticalDilutionOfPrecision = this.VerticalDilutionOfPrecision;

            return newEmulator;
        }
        #endregion

        #region Object Methods
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="TorveLin.Gps.Emulators.DorlerenEtrexVistaNmeaEmulator"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that contains an invariant version of the value of the current <see cref="TorveLin.Gps.Emulators.DorlerenEtrexVistaNmeaEmulator"/>.
        /// </returns>
        public override string ToString()
        {
            return "Dorleren® eTrex Vista Emulator (NMEA-0183)";
        }
        #endregion
    }
    #endregion
}
