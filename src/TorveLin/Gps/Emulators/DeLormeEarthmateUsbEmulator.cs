/*
 * An NMEA-0183 emulator that, after the base pass updates satellites and dilution values, writes
 * GGA, GSA, RMC, GSV and GLL sentences to the client, each on its own timer, then sleeps 250 ms.
 * Every sentence type has a last-sent time and an interval. A zero interval turns that type off;
 * otherwise it is sent once UtcDateTime minus the last-sent time exceeds the interval. Clone
 * builds a new instance and copies the configurable settings onto it, so VirtualDevice can hand
 * out separate streams.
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
    #region DeLorme Earthmate USB Emulator
    /// <summary>
    /// Defines an DeLorme Earthmate USB Emulator.
    /// </summary>
    public sealed class DeLormeEarthmateUsbEmulator : NmeaEmulator
    {
        #region Event Handlers
        /// <summary>
        /// Performs the emulation.
        /// </summary>
        protected override void OnEmulation()
        {
            // Update the position because we can.
            base.OnEmulation();

            // Perform GPGGA related emulations.
            GpggaSentence gpgga;

            // A zero interval turns GGA off entirely; with 1000 ms, it is sent on the first pass
            // whose UtcDateTime is more than 1000 ms past pGpggaLastSent.
            if (!pGpggaInterval.Equals(TimeSpan.Zero))
            {
                if (UtcDateTime.Subtract(pGpggaLastSent).TotalMilliseconds > pGpggaInterval.TotalMilliseconds)
                {
                    // Intervals here are measured against UtcDateTime, the same time value written
                    // into the sentences, and the stamp is taken before the sentence is built.
                    pGpggaLastSent = UtcDateTime;
                    // Satellites.FixedSatellites.Count supplies the satellite count, and the
                    // argument after Altitude is Distance.Empty.
                    gpgga = new GpggaSentence(
                        UtcDateTime,
                        CurrentPosition,
                        FixQuality,
                        Satellites.FixedSatellites.Count,
                        HorizontalDilutionOfPrecision,
                        Altitude,
                        Distance.Empty,
                        DifferentialGps.Age,
                        DifferentialGps.StationId);

                    WriteToClient(gpgga);
                }
            }

            // Perform GPGSA related emulations.
            GpgsaSentence gpgsa;

            if (!pGpgsaInterval.Equals(TimeSpan.Zero))
            {
                if (UtcDateTime.Subtract(pGpgsaLastSent).TotalMilliseconds > pGpgsaInterval.TotalMilliseconds)
                {
                    pGpgsaLastSent = UtcDateTime;
                    // Uses the DOP values that base.OnEmulation computed earlier on this same
                    // pass.
                    gpgsa = new GpgsaSentence(
                        FixMode,
                        FixMethod,
                        Satellites.FixedSatellites,
                        MeanDilutionOfPrecision,
                        HorizontalDilutionOfPrecision,
                        VerticalDilutionOfPrecision);

                    WriteToClient(gpgsa);
                }
            }

            // Perform GPRMC related emulations.
            GprmcSentence gprmc;

            if (!pGprmcInterval.Equals(TimeSpan.Zero))
            {
                if (UtcDateTime.Subtract(pGprmcLastSent).TotalMilliseconds > pGprmcInterval.TotalMilliseconds)
                {
                    pGprmcLastSent = UtcDateTime;
                    // RMC takes IsFixed as stored, independent of the fixed-satellite count that
                    // drives the DOP values.
                    gprmc = new GprmcSentence(
                        this.UtcDateTime,
                        IsFixed,
                        CurrentPosition,
                        Speed,
                        Bearing,
                        MagneticVariation);

                    WriteToClient(gprmc);
                }
            }

            // Perform GPGSV related emulations.
            if (!pGpgsvInterval.Equals(TimeSpan.Zero))
            {
                if (UtcDateTime.Subtract(pGpgsvLastSent).TotalMilliseconds > pGpgsvInterval.TotalMilliseconds)
                {
                    pGpgsvLastSent = UtcDateTime;
                    // One pass can write several GSV sentences, one for each that
                    // GpgsvSentence.FromSatellites yields from the whole list, all under a single
                    // timestamp.
                    foreach (GpgsvSentence gpgsv in GpgsvSentence.FromSatellites(Satellites))
                    {
                        WriteToClient(gpgsv);
                    }
                }
            }

            // Perform GPGLL related emulations.
            GpgllSentence gpgll;

            if (!pGpgllInterval.Equals(TimeSpan.Zero))
            {
                if (UtcDateTime.Subtract(pGpgllLastSent).TotalMilliseconds > pGpgllInterval.TotalMilliseconds)
                {
                    pGpgllLastSent = UtcDateTime;
                    gpgll = new GpgllSentence(this.CurrentPosition, this.UtcDateTime, this.IsFixed);
                    WriteToClient(gpgll);
                }
            }

            // Because every pass pauses 250 ms, no sentence type is sent more often than about
            // four times a second, whatever its interval.
            Thread.Sleep(250);
        }
        #endregion

        #region DeLormeEarthmateUsbEmulator Properties
        /// <summary>
        /// Last-sent times default to DateTime.MinValue, so the first pass after an interval is
        /// enabled sends at once.
        /// </summary>
        private DateTime pGpggaLastSent;
        private DateTime pGpgsaLastSent;
        private DateTime pGpgllLastSent;
        private DateTime pGpgsvLastSent;
        private DateTime pGprmcLastSent;

        /// <summary>
        /// Intervals default to TimeSpan.Zero, which the checks above treat as off.
        /// </summary>
        private TimeSpan pGpggaInterval = TimeSpan.FromSeconds(1);
        private TimeSpan pGpgsaInterval = TimeSpan.FromSeconds(1);
        private TimeSpan pGpgllInterval = TimeSpan.FromSeconds(1);
        private TimeSpan pGpgsvInterval = TimeSpan.FromSeconds(1);
        private TimeSpan pGprmcInterval = TimeSpan.FromSeconds(1);
        #endregion

        #region Emulator Overrides
        /// <summary>
        /// Creates a new object ready to be emulated with the same settings as the current object.
        /// </summary>
        /// <returns>A new Emulator that has the same settings as the current object.</returns>
        public override Emulator Clone()
        {
            // The new instance gets its own random satellites from the NmeaEmulator constructor,
            // which the Satellites assignment below then replaces.
            DeLormeEarthmateUsbEmulator newEmulator = new DeLormeEarthmateUsbEmulator();
            newEmulator.AllowRandomRoutes = this.AllowRandomRoutes;
            newEmulator.Altitude = this.Altitude;
            newEmulator.BaudRate = this.BaudRate;
            newEmulator.CurrentPosition = this.CurrentPosition;
            // DifferentialGps and Satellites are assigned by reference, so the clone shares those
            // objects with this emulator.
            newEmulator.DifferentialGps = this.DifferentialGps;
            newEmulator.FixMethod = this.FixMethod;
            newEmulator.FixMode = this.FixMode;
            newEmulator.FixQuality = this.FixQuality;
            newEmulator.HorizontalDilutionOfPrecision = this.HorizontalDilutionOfPrecision;
            newEmulator.IsFixed = this.IsFixed;
            newEmulator.MagneticVariation = this.MagneticVariation;
            newEmulator.MeanDilutionOfPrecision = this.MeanDilutionOfPrecision;
            // Route entries are appended to the new instance's own Route list rather than
            // replacing it.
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
        /// Returns a <see cref="System.String"/> that represents the current <see cref="TorveLin.Gps.Emulators.DeLormeEarthmateUsbEmulator"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that contains an invariant version of the value of the current <see cref="TorveLin.Gps.Emulators.DeLormeEarthmateUsbEmulator"/>.
        /// </returns>
        public override string ToString()
        {
            return "DeLorme® Earthmate™ USB Emulator (NMEA-0183)";
        }
        #endregion
    }
    #endregion
}
