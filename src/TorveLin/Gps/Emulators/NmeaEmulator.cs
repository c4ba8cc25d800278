/*
 * Provides the shared NMEA-0183 emulator state: fix settings, dilution-of-precision values and a
 * satellite list that each emulation pass changes at random. The constructor seeds a random
 * satellite collection. OnEmulation holds the collection's SyncRoot lock while it moves roughly
 * one satellite in six up or down by one SNR step, merges those copies back, and then maps the
 * number of fixed satellites to DOP levels. Derived emulators call base.OnEmulation first, then
 * build sentences from these properties and send them through WriteToClient. Only the satellite
 * pass takes a lock; the other properties are plain fields with no validation.
 */
using System;
using System.Threading;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.IO.Ports;

using TorveLin;
using TorveLin.Gps;
using TorveLin.Gps.Nmea;

namespace TorveLin.Gps.Emulators
{
    #region Abstract Emulator Classes NmeaEmulator
    /// <summary>
    /// Defines an NMEA-0183 emulator.
    /// </summary>
    public abstract class NmeaEmulator : Emulator
    {
        #region Private Fields
        /// <summary>
        /// The largest signal-to-noise ratio an emulated satellite reaches.
        /// </summary>
        private const int MaximumSignalToNoiseRatio = 50;

        /// <summary>
        /// Holds the value of the IsFixed property.
        /// </summary>
        private bool pIsFixed;

        /// <summary>
        /// Holds the value of the DifferentialGps property.
        /// </summary>
        private DifferentialGps pDifferentialGps = new DifferentialGps();

        /// <summary>
        /// Holds the value of the FixMethod property.
        /// </summary>
        private FixMethod pFixMethod = FixMethod.NoFix;

        /// <summary>
        /// Holds the value of the FixMode property.
        /// </summary>
        private FixMode pFixMode = FixMode.Manual;

        /// <summary>
        /// Holds the value of the FixQuality property.
        /// </summary>
        private FixQuality pFixQuality = FixQuality.NoFix;

        /// <summary>
        /// Holds the value of the HorizontalDilutionOfPrecision property.
        /// </summary>
        private DilutionOfPrecision pHorizontalDilutionOfPrecision = DilutionOfPrecision.Maximum;

        /// <summary>
        /// Holds the value of the MagneticVariation property.
        /// </summary>
        private Longitude pMagneticVariation = Longitude.Empty;

        /// <summary>
        /// Holds the value of the MeanDilutionOfPrecision property.
        /// </summary>
        private DilutionOfPrecision pMeanDilutionOfPrecision = DilutionOfPrecision.Maximum;

        /// <summary>
        /// Holds the value of the Satellites property.
        /// </summary>
        private SatelliteCollection pSatellites;

        /// <summary>
        /// Holds the value of the VerticalDilutionOfPrecision property.
        /// </summary>
        private DilutionOfPrecision pVerticalDilutionOfPrecision = DilutionOfPrecision.Maximum;

        /// <summary>
        /// Holds a reference to the next available random number.
        /// </summary>
        private Random NewRandom = new Random();
        #endregion

        #region Constructor
        /// <summary>
        /// Creates a new instance of an NMEA-0183 emulator.
        /// </summary>
        protected NmeaEmulator()
            :
            this("GPS.NET Device Emulator [NMEA-0183] (http://www.emulator.example)")
        {
        }

        /// <summary>
        /// Creates a new instance of an NMEA-0183 emulator.
        /// </summary>
        /// <param name="threadName">The initial name of the thread.</param>
        protected NmeaEmulator(string threadName)
            :
            base(threadName)
        {
            // Each new emulator gets its own random satellite set unless pSatellites is already
            // non-null here; Clone later replaces it by assigning the Satellites property.
            if (pSatellites == null) pSatellites = SatelliteCollection.Random();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Performs the emulation.
        /// </summary>
        protected override void OnEmulation()
        {
            // Changed copies are collected here rather than written into the collection being
            // enumerated, and are merged in only after the loop ends.
            SatelliteCollection changedSatellites = new SatelliteCollection();
            // Counts satellites whose IsFixed is true, read from the satellites as they stood
            // before this pass's merge.
            int fixedSatelliteCount = 0;
            int raisedValue;
            int loweredValue;

            // Go through each satellite and determine its SNR.
            lock (pSatellites.SyncRoot)
            {
                // Go through each satellite if we're randomly updating them.
                foreach (Satellite satellite in pSatellites)
                {
                    // Next(6) returns 0 to 5, so each satellite has a one-in-six chance of
                    // changing its SNR on a pass.
                    if (NewRandom.Next(6) == 2)
                    {
                        SignalToNoiseRatio newSnr;

                        // A coin flip decides the direction: 0 raises the SNR by one step and 1
                        // lowers it.
                        if (NewRandom.Next(2) == 0)
                        {
                            newSnr = satellite.SignalToNoiseRatio;
                            newSnr = newSnr.Increment();
                            raisedValue = newSnr.Value;
                            // The raised value is capped at MaximumSignalToNoiseRatio, so if
                            // Increment yields 51 the copy is stored with 50.
                            if (raisedValue > MaximumSignalToNoiseRatio) raisedValue = MaximumSignalToNoiseRatio;

                            // The copy keeps the PseudorandomNumber, azimuth, elevation and fixed
                            // state, so after MergeWith only the SNR differs.
                            changedSatellites.Add(
                                new Satellite(
                                satellite.PseudorandomNumber,
                                satellite.Azimuth,
                                satellite.Elevation,
                                new SignalToNoiseRatio(raisedValue),
                                satellite.IsFixed));
                        }
                        else
                        {
                            newSnr = satellite.SignalToNoiseRatio;
                            newSnr = newSnr.Decrement();
                            loweredValue = newSnr.Value;
                            // Floors the lowered value at zero, so a decrement never stores a
                            // negative SNR.
                            if (loweredValue < 0) loweredValue = 0;

                            changedSatellites.Add(
                                new Satellite(
                                satellite.PseudorandomNumber,
                                satellite.Azimuth,
                                satellite.Elevation,
                                new SignalToNoiseRatio(loweredValue),
                                satellite.IsFixed));
                        }
                    }

                    if (satellite.IsFixed) fixedSatelliteCount++;
                }

                // Now merge the two together.
                pSatellites.MergeWith(changedSatellites);
            }

            // Be nice and let it run through properly every so often.
            Thread.Sleep(0);

            // Determine the HDOP, VDOP, and TDOP.
            switch (fixedSatelliteCount)
            {
                // Zero, one or two fixed satellites all give Maximum, three give Fair, four Good,
                // five Excellent and six or more Ideal. Horizontal, vertical and mean DOP always
                // move together, and each pass overwrites any values set through the properties.
                case 0:
                    pHorizontalDilutionOfPrecision = DilutionOfPrecision.Maximum;
                    pVerticalDilutionOfPrecision = DilutionOfPrecision.Maximum;
                    pMeanDilutionOfPrecision = DilutionOfPrecision.Maximum;

                    break;
                case 1:
                case 2:
                    pHorizontalDilutionOfPrecision = DilutionOfPrecision.Maximum;
                    pVerticalDilutionOfPrecision = DilutionOfPrecision.Maximum;
                    pMeanDilutionOfPrecision = DilutionOfPrecision.Maximum;

                    break;
                case 3:
                    pHorizontalDilutionOfPrecision = DilutionOfPrecision.Fair;
                    pVerticalDilutionOfPrecision = DilutionOfPrecision.Fair;
                    pMeanDilutionOfPrecision = DilutionOfPrecision.Fair;

                    break;
                case 4:
                    pHorizontalDilutionOfPrecision = DilutionOfPrecision.Good;
                    pVerticalDilutionOfPrecision = DilutionOfPrecision.Good;
                    pMeanDilutionOfPrecision = DilutionOfPrecision.Good;

                    break;
                case 5:
                    pHorizontalDilutionOfPrecision = DilutionOfPrecision.Excellent;
                    pVerticalDilutionOfPrecision = DilutionOfPrecision.Excellent;
                    pMeanDilutionOfPrecision = DilutionOfPrecision.Excellent;

                    break;
                default:
                    // The default case covers six or more fixed satellites.
                    pHorizontalDilutionOfPrecision = DilutionOfPrecision.Ideal;
                    pVerticalDilutionOfPrecision = DilutionOfPrecision.Ideal;
                    pMeanDilutionOfPrecision = DilutionOfPrecision.Ideal;
                    break;
            }
        }
        #endregion

        #region NmeaEmulator Properties
        /// <summary>
        /// Gets the protocol that this implementation provides.
        /// </summary>
        public override string Protocol
        {
            // This string is fixed; VirtualDevice copies it into Device.Protocol when it is
            // constructed.
            get { return "NMEA-0183"; }
        }
        #endregion

        #region Non-public Methods
        /// <summary>
        /// Writes an NMEA sentence to the client.
        /// </summary>
        /// <param name="sentence">An NMEA sentence to send to the client.</param>
        protected void WriteToClient(NmeaSentence sentence)
        {
            // Sends the sentence's Value text through the string overload of WriteToClient.
            WriteToClient(sentence.Value);
        }
        #endregion

        #region Object Methods
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="TorveLin.Gps.Emulators.NmeaEmulator"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that contains an invariant version of the value of the current <see cref="TorveLin.Gps.Emulators.NmeaEmulator"/>.
        /// </returns>
        public override string ToString()
        {
            return "NMEA-0183 GPS Device Emulator";
        }
        #endregion

        #region NmeaEmulator Properties
        /// <summary>
        /// Gets or sets information about the DifferentialGps for this device.
        /// </summary>
        public DifferentialGps DifferentialGps
        {
            get { return pDifferentialGps; }
            // Assigned by reference, so Clone passes the same DifferentialGps object to the copy.
            set { pDifferentialGps = value; }
        }

        /// <summary>
        /// Gets or sets the FixMethod used when determining the most recent fix.
        /// </summary>
        public FixMethod FixMethod
        {
            get { return pFixMethod; }
            set { pFixMethod = value; }
        }

        /// <summary>
        /// Gets or sets the current operating mode.
        /// </summary>
        public FixMode FixMode
        {
            get { return pFixMode; }
            set { pFixMode = value; }
        }

        /// <summary>
        /// Gets or sets the FixQuality of the most recent GGA sentence.
        /// </summary>
        public FixQuality FixQuality
        {
            get { return pFixQuality; }
            set { pFixQuality = value; }
        }

        /// <summary>
        /// Gets or sets the current horizontal DilutionOfPrecision.
        /// </summary>
        public DilutionOfPrecision HorizontalDilutionOfPrecision
        {
            // Every OnEmulation pass overwrites this value in its switch over the fixed-satellite
            // count.
            get { return pHorizontalDilutionOfPrecision; }
            set { pHorizontalDilutionOfPrecision = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the current device has a fix on its position.
        /// </summary>
        public bool IsFixed
        {
            // OnEmulation never changes this flag; it changes only when set, and derived emulators
            // put it into RMC and GLL sentences.
            get { return pIsFixed; }
            set { pIsFixed = value; }
        }

        /// <summary>
        /// Gets or sets the current magnetic variation of the device.
        /// </summary>
        public Longitude MagneticVariation
        {
            get { return pMagneticVariation; }
            set { pMagneticVariation = value; }
        }

        /// <summary>
        /// Gets or sets the mean, or combined, DilutionOfPrecision.
        /// </summary>
        public DilutionOfPrecision MeanDilutionOfPrecision
        {
            get { return pMeanDilutionOfPrecision; }
            set { pMeanDilutionOfPrecision = value; }
        }

        /// <summary>
        /// Gets or sets the list of satellites that should be emulated.
        /// </summary>
        public SatelliteCollection Satellites
        {
            // Returned by reference, and Clone hands the same collection to the copy, so an
            // emulator and its clones all change one shared list under its SyncRoot lock.
            get { return pSatellites; }
            set { pSatellites = value; }
        }

        /// <summary>
        /// Gets or sets the current vertical DilutionOfPrecision.
        /// </summary>
        public DilutionOfPrecision VerticalDilutionOfPrecision
        {
            get { return pVerticalDilutionOfPrecision; }
            set { pVerticalDilutionOfPrecision = value; }
        }
        #endregion
    }
    #endregion
}
