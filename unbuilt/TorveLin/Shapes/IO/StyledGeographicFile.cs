/*
 * Tells the markup reader which shape class each known element name stands for, and offers
 * shortcuts that open a file with one shape class fixed. A static constructor attaches a single
 * handler to GmlFile.ResolveGeographicType. The handler compares the incoming element name against
 * GmlFile's element constants and stores the matching type in e.Result. Every public method
 * forwards to GeographicDataSource.Open, so calling any of them first runs the static constructor
 * and attaches the handler before the file is read. The shortcuts differ only in which of three
 * type arguments carries their shape class.
 */
using TorveLin.Shapes.Common;

namespace TorveLin.Shapes.IO
{
    public static class StyledGeographicFile
    {
        #region Constructor

        /// <summary>
        /// The runtime runs this once per application domain, before the first call to any method
        /// below, so the handler is added exactly once. Nothing here detaches it, so because the
        /// event is static it keeps answering resolve requests for every later GmlFile read,
        /// including reads not started through this class.
        /// </summary>
        static StyledGeographicFile()
        {
            // Handle the ResolveGeographicType event.
            GmlFile.ResolveGeographicType +=
                delegate (object sender, GeographicTypeEventArgs e)
                {
                    // Get the geographic element name.
                    string ElementName = e.ElementName;
                    
                    // Determine the type of shape in the geographic data.
                    if (ReferenceEquals(ElementName, GmlFile.ElementRoad))
                    {
                        e.Result = typeof(Road);
                    }
                    else if (ReferenceEquals(ElementName, GmlFile.ElementTown))
                    {
                        e.Result = typeof(Town);
                    }
                    else if (ReferenceEquals(ElementName, GmlFile.ElementCity))
                    {
                        e.Result = typeof(City);
                    }
                    else if (ReferenceEquals(ElementName, GmlFile.ElementCounty))
                    {
                        e.Result = typeof (County);
                    }
                    else if (ReferenceEquals(ElementName, GmlFile.ElementLake))
                    {
                        e.Result = typeof (Lake);
                    }
                    else if (ReferenceEquals(ElementName, GmlFile.ElementUrbanArea))
                    {
                        e.Result = typeof(UrbanArea);
                    }
                    else if (ReferenceEquals(ElementName, GmlFile.ElementRiver))
                    {
                        e.Result = typeof(River);
                    }
                    else if (ReferenceEquals(ElementName, GmlFile.ElementRailroad))
                    {
                        e.Result = typeof(Railroad);
                    }
                    else if (ReferenceEquals(ElementName, GmlFile.ElementAirport))
                    {
                        e.Result = typeof(Airport);
                    }
                    else if (ReferenceEquals(ElementName, GmlFile.ElementNationalPark))
                    {
                        e.Result = typeof(NationalPark);
                    }
                    else if (ReferenceEquals(ElementName, GmlFile.ElementReservation))
                    {
                        e.Result = typeof(Reservation);
                    }
                    else if (ReferenceEquals(ElementName, GmlFile.ElementState))
                    {
                        e.Result = typeof(State);
                    }
                    else if (ReferenceEquals(ElementName, GmlFile.ElementTimeZone))
                    {
                        e.Result = typeof(TorveLin.Shapes.Common.TimeZone);
                    }
                    else if (ReferenceEquals(ElementName, GmlFile.ElementForeignTerritory))
                    {
                        e.Result = typeof(ForeignTerritory);
                    }
                    else if (ReferenceEquals(ElementName, GmlFile.ElementCountry))
                    {
                        e.Result = typeof(Country);
                    }
                    else if (ReferenceEquals(ElementName, GmlFile.ElementRoadNetwork))
                    {
                        e.Result = typeof(RoadNetwork);
                    }
                    else if (ReferenceEquals(ElementName, GmlFile.ElementRoute))
                    {
                        // Route is taken from the TorveLin.Shapes namespace rather than from
                        // Common like the other types.
                        e.Result = typeof(TorveLin.Shapes.Route);
                    }
                };
        }

        #endregion
    
        #region Public methods

        /// <summary>
        /// With no shape class given, the element types come from whatever
        /// GeographicDataSource.Open decides. This overload and the Uri one still add something:
        /// entering this class runs the static constructor first, so the resolver above is
        /// attached.
        /// </summary>
        public static GeographicDataSource Open(string filePath)
        {
            // Open geographic data source.
            return GeographicDataSource.Open(filePath);
        }

        public static GeographicDataSource Open(System.Uri url)
        {
            // Open geographic data source.
            return GeographicDataSource.Open(url);
        }

        /// <summary>
        /// Country and the classes handled like it (State, TimeZone, County, NationalPark,
        /// Reservation, UrbanArea, Lake, ForeignTerritory) go in the last of the three type
        /// arguments, with the first two null.
        /// </summary>
        public static GeographicDataSource OpenCountries(string filePath)
        {
            // Open geographic data source.
            return GeographicDataSource.Open(filePath, null, null, typeof(Country));
        }

        public static GeographicDataSource OpenStates(string filePath)
        {
            // Open geographic data source.
            return GeographicDataSource.Open(filePath, null, null, typeof(State));
        }

        /// <summary>
        /// City, Town and Airport instead go in the first type argument, with the other two null.
        /// </summary>
        public static GeographicDataSource OpenCities(string filePath)
        {
            // Open geographic data source.
            return GeographicDataSource.Open(filePath, typeof(City), null, null);
        }

        public static GeographicDataSource OpenTowns(string filePath)
        {
            // Open geographic data source.
            return GeographicDataSource.Open(filePath, typeof (Town), null, null);
        }

        public static GeographicDataSource OpenTimeZones(string filePath)
        {
            // Open geographic data source.
            return GeographicDataSource.Open(filePath, null, null, typeof(TorveLin.Shapes.Common.TimeZone));
        }

        public static GeographicDataSource OpenCounties(string filePath)
        {
            // Open geographic data source.
            return GeographicDataSource.Open(filePath, null, null, typeof (County));
        }

        public static GeographicDataSource OpenNationalParks(string filePath)
        {
            // Open geographic data source.
            return GeographicDataSource.Open(filePath, null, null, typeof (NationalPark));
        }

        public static GeographicDataSource OpenReservations(string filePath)
        {
            // Open geographic data source.
            return GeographicDataSource.Open(filePath, null, null, typeof(Reservation));
        }

        public static GeographicDataSource OpenUrbanAreas(string filePath)
        {
            // Open geographic data source.
            return GeographicDataSource.Open(filePath, null, null, typeof (UrbanArea));
        }

        /// <summary>
        /// River, Railroad and Road use the middle type argument; the first and last stay null.
        /// </summary>
        public static GeographicDataSource OpenRivers(string filePath)
        {
            // Open geographic data source.
            return GeographicDataSource.Open(filePath, null, typeof(River), null);
        }

        public static GeographicDataSource OpenRailroads(string filePath)
        {
            // Open geographic data source.
            return GeographicDataSource.Open(filePath, null, typeof(Railroad), null);
        }

        public static GeographicDataSource OpenLakes(string filePath)
        {
            // Open geographic data source.
            return GeographicDataSource.Open(filePath, null, null, typeof (Lake));
        }

        /// <summary>
        /// Roads share the middle slot with rivers and railroads, so a file opened here and one
        /// opened with OpenRivers differ only in the class passed there.
        /// </summary>
        public static GeographicDataSource OpenRoads(string filePath)
        {
            // Open geographic data source.
            return GeographicDataSource.Open(filePath, null, typeof(Road), null);
        }

        public static GeographicDataSource OpenForeignTerritories(string filePath)
        {
            // Open geographic data source.
            return GeographicDataSource.Open(filePath, null, null, typeof(ForeignTerritory));
        }

        /// <summary>
        /// Airport follows OpenCities and OpenTowns by using the first slot.
        /// </summary>
        public static GeographicDataSource OpenAirports(string filePath)
        {
            // Open geographic data source.
            return GeographicDataSource.Open(filePath, typeof(Airport), null, null);
        }

        #endregion
    }
}
