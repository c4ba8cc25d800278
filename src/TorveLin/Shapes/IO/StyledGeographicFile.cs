/*
 * Maps geographic element names to the Common shape types and offers helpers that open an XML
 * geographic file, either whole or filtered to one kind of feature. The static constructor hooks a
 * resolver into GmlFile.ResolveGeographicType; GmlFile raises it with an element name, and the
 * handler answers with the matching type. Each Open helper forwards to GeographicDataSource.Open.
 * The filtered helpers fill exactly one of three type slots and leave the other two null. Because
 * the hook is installed by the static constructor, it is in place only after this class has been
 * touched, for example by calling any of its Open methods.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace TorveLin.Shapes.IO
{
    /// <summary>
    /// Represents a geographic index/list containing an index of 
    /// an Extensible Markup Language (XML)-based geographic descriptor. 
    /// This class cannot be inherited.
    /// </summary>
    /// <remarks>This class is used to load a normalized index of known geographic types.</remarks>
	[ SuppressMessage ( "Microsoft.Naming", "CA1724" ) ]
	public static class StyledGeographicFile
    {
        /// <summary>
        /// A static constructor runs once, before the first use of any static member, so the
        /// handler is added once and is never removed.
        /// </summary>
        static StyledGeographicFile ( )
        {
            GmlFile.ResolveGeographicType += GmlFile_ResolveGeographicType;
        }

        /// <summary>
        /// Resolves an element name to a shape type by comparing references against the GmlFile
        /// element-name fields. The name must therefore be the very same string instance as the
        /// field: an equal string held in a separate instance matches nothing. Names with no match
        /// leave e.Result untouched.
        /// </summary>
        private static void GmlFile_ResolveGeographicType ( Object sender, GeographicTypeEventArgs e )
        {
            String elementName = e.ElementName;

            if ( Object.ReferenceEquals ( elementName, GmlFile.ElementRoad ) )
            {
                // Road elements resolve to the Road line shape, whose text is then classified by
                // keywords.
                e.Result = typeof ( Common.Road );
            }
            else if ( Object.ReferenceEquals ( elementName, GmlFile.ElementTown ) )
            {
                e.Result = typeof ( Common.Town );
            }
            else if ( Object.ReferenceEquals ( elementName, GmlFile.ElementCity ) )
            {
                e.Result = typeof ( Common.City );
            }
            else if ( Object.ReferenceEquals ( elementName, GmlFile.ElementCounty ) )
            {
                e.Result = typeof ( Common.County );
            }
            else if ( Object.ReferenceEquals ( elementName, GmlFile.ElementLake ) )
            {
                e.Result = typeof ( Common.Lake );
            }
            else if ( Object.ReferenceEquals ( elementName, GmlFile.ElementUrbanArea ) )
            {
                e.Result = typeof ( Common.UrbanArea );
            }
            else if ( Object.ReferenceEquals ( elementName, GmlFile.ElementRiver ) )
            {
                e.Result = typeof ( Common.River );
            }
            else if ( Object.ReferenceEquals ( elementName, GmlFile.ElementRailroad ) )
            {
                e.Result = typeof ( Common.Railroad );
            }
            else if ( Object.ReferenceEquals ( elementName, GmlFile.ElementAirport ) )
            {
                e.Result = typeof ( Common.Airport );
            }
            else if ( Object.ReferenceEquals ( elementName, GmlFile.ElementNationalPark ) )
            {
                e.Result = typeof ( Common.NationalPark );
            }
            else if ( Object.ReferenceEquals ( elementName, GmlFile.ElementReservation ) )
            {
                e.Result = typeof ( Common.Reservation );
            }
            else if ( Object.ReferenceEquals ( elementName, GmlFile.ElementState ) )
            {
                e.Result = typeof ( Common.State );
            }
            else if ( Object.ReferenceEquals ( elementName, GmlFile.ElementTimeZone ) )
            {
                e.Result = typeof ( Common.TimeZone );
            }
            else if ( Object.ReferenceEquals ( elementName, GmlFile.ElementForeignTerritory ) )
            {
                e.Result = typeof ( Common.ForeignTerritory );
            }
            else if ( Object.ReferenceEquals ( elementName, GmlFile.ElementCountry ) )
            {
                e.Result = typeof ( Common.Country );
            }
            else if ( Object.ReferenceEquals ( elementName, GmlFile.ElementRoadNetwork ) )
            {
                // A road network element resolves to RoadNetwork, whose members are written back
                // inside one roadnetwork element.
                e.Result = typeof ( Common.RoadNetwork );
            }
            else if ( Object.ReferenceEquals ( elementName, GmlFile.ElementRoute ) )
            {
                // Route elements resolve to the internal Route type, which has only an empty
                // constructor.
                e.Result = typeof ( Common.Route );
            }
        }


        /// <summary>
        /// Opens an Extensible Markup Language (XML)-based geographic descriptor specified by the file path.
        /// </summary>
        /// <param name="filePath">A string that contains the path to the file.</param>
        /// <returns>A <see cref="GeographicDataSource"/> that contains the collection or geographic items within the specified file.</returns>
        public static GeographicDataSource Open ( String filePath )
        {
            // Passes only the path, so no type filter is applied.
            return GeographicDataSource.Open ( filePath );
        }

        /// <summary>
        /// Opens an Extensible Markup Language (XML)-based geographic descriptor specified by the file path.
        /// </summary>
        /// <param name="url">An <see cref="Uri"/> that references the file.</param>
        /// <returns>A <see cref="GeographicDataSource"/> that contains the collection or geographic items within the specified file.</returns>
		public static GeographicDataSource Open(Uri url) 
        {
			// Same as the path overload but takes a Uri; no type filter is applied.
			return GeographicDataSource.Open ( url );
		}

        /// <summary>
        /// Opens an Extensible Markup Language (XML)-based geographic descriptor specified by the file path.
        /// </summary>
        /// <param name="filePath">A string that contains the path to the file.</param>
        /// <returns>A <see cref="GeographicDataSource"/> that contains the countries within the specified file.</returns>
        public static GeographicDataSource OpenCountries ( String filePath )
        {
            // Country goes in the third type slot, the slot also used for State, TimeZone and
            // UrbanArea, which are labeled polygons.
            return GeographicDataSource.Open ( filePath, 
                null, 
                null, 
                typeof ( Common.Country ) );
        }

        /// <summary>
        /// Opens an Extensible Markup Language (XML)-based geographic descriptor specified by the file path.
        /// </summary>
        /// <param name="filePath">A string that contains the path to the file.</param>
        /// <returns>A <see cref="GeographicDataSource"/> that contains the states within the specified file.</returns>
        public static GeographicDataSource OpenStates ( String filePath )
        {
            // State goes in the third slot, like the other area kinds. Because Province is not
            // listed in the resolver, this helper filters only for State.
            return GeographicDataSource.Open ( filePath, 
                null, 
                null, 
                typeof ( Common.State ) );
        }
        
        /// <summary>
        /// Opens an Extensible Markup Language (XML)-based geographic descriptor specified by the file path.
        /// </summary>
        /// <param name="filePath">A string that contains the path to the file.</param>
        /// <returns>A <see cref="GeographicDataSource"/> that contains the cities within the specified file.</returns>
        public static GeographicDataSource OpenCities ( String filePath )
        {
            // City goes in the first type slot, the slot shared with towns and airports; the other
            // two slots are null.
            return GeographicDataSource.Open ( filePath, 
                typeof ( Common.City ), 
                null, 
                null );
        }

        /// <summary>
        /// Opens an Extensible Markup Language (XML)-based geographic descriptor specified by the file path.
        /// </summary>
        /// <param name="filePath">A string that contains the path to the file.</param>
        /// <returns>A <see cref="GeographicDataSource"/> that contains the towns within the specified file.</returns>
        public static GeographicDataSource OpenTowns ( String filePath )
        {
            // Town uses the first slot, as City does, so both are opened the same way.
            return GeographicDataSource.Open ( filePath, 
                typeof ( Common.Town ), 
                null, 
                null );
        }

        /// <summary>
        /// Opens an Extensible Markup Language (XML)-based geographic descriptor specified by the file path.
        /// </summary>
        /// <param name="filePath">A string that contains the path to the file.</param>
        /// <returns>A <see cref="GeographicDataSource"/> that contains the time-zones within the specified file.</returns>
        public static GeographicDataSource OpenTimeZones ( String filePath )
        {
            // TimeZone uses the third slot, like the other labeled polygons.
            return GeographicDataSource.Open ( filePath, 
                null, 
                null, 
                typeof ( Common.TimeZone ) );
        }

        /// <summary>
        /// Opens an Extensible Markup Language (XML)-based geographic descriptor specified by the file path.
        /// </summary>
        /// <param name="filePath">A string that contains the path to the file.</param>
        /// <returns>A <see cref="GeographicDataSource"/> that contains the counties within the specified file.</returns>
        public static GeographicDataSource OpenCounties ( String filePath )
        {
            // County uses the third slot, the same slot as states and countries.
            return GeographicDataSource.Open ( filePath, 
                null, 
                null, 
                typeof ( Common.County ) );
        }

        /// <summary>
        /// Opens an Extensible Markup Language (XML)-based geographic descriptor specified by the file path.
        /// </summary>
        /// <param name="filePath">A string that contains the path to the file.</param>
        /// <returns>A <see cref="GeographicDataSource"/> that contains the national-parks within the specified file.</returns>
        public static GeographicDataSource OpenNationalParks ( String filePath )
        {
            // NationalPark uses the third slot.
            return GeographicDataSource.Open ( filePath, 
                null, 
                null, 
                typeof ( Common.NationalPark ) );
        }

        /// <summary>
        /// Opens an Extensible Markup Language (XML)-based geographic descriptor specified by the file path.
        /// </summary>
        /// <param name="filePath">A string that contains the path to the file.</param>
        /// <returns>A <see cref="GeographicDataSource"/> that contains the reservations within the specified file.</returns>
        public static GeographicDataSource OpenReservations ( String filePath )
        {
            // Reservation uses the third slot.
            return GeographicDataSource.Open ( filePath, 
                null, 
                null, 
                typeof ( Common.Reservation ) );
        }

        /// <summary>
        /// Opens an Extensible Markup Language (XML)-based geographic descriptor specified by the file path.
        /// </summary>
        /// <param name="filePath">A string that contains the path to the file.</param>
        /// <returns>A <see cref="GeographicDataSource"/> that contains the urban-aeras within the specified file.</returns>
        public static GeographicDataSource OpenUrbanAreas ( String filePath )
        {
            // UrbanArea, a labeled polygon, uses the third slot.
            return GeographicDataSource.Open ( filePath, 
                null, 
                null, 
                typeof ( Common.UrbanArea ) );
        }

        /// <summary>
        /// Opens an Extensible Markup Language (XML)-based geographic descriptor specified by the file path.
        /// </summary>
        /// <param name="filePath">A string that contains the path to the file.</param>
        /// <returns>A <see cref="GeographicDataSource"/> that contains the rivers within the specified file.</returns>
        public static GeographicDataSource OpenRivers ( String filePath )
        {
            // River goes in the second slot, the one Road, a line shape, also uses.
            return GeographicDataSource.Open ( filePath, 
                null, 
                typeof ( Common.River ), 
                null );
        }

        /// <summary>
        /// Opens an Extensible Markup Language (XML)-based geographic descriptor specified by the file path.
        /// </summary>
        /// <param name="filePath">A string that contains the path to the file.</param>
        /// <returns>A <see cref="GeographicDataSource"/> that contains the railroads within the specified file.</returns>
        public static GeographicDataSource OpenRailroads ( String filePath )
        {
            // Railroad uses the second slot, like roads and rivers.
            return GeographicDataSource.Open ( filePath, 
                null, 
                typeof ( Common.Railroad ), 
                null );
        }

        /// <summary>
        /// Opens an Extensible Markup Language (XML)-based geographic descriptor specified by the file path.
        /// </summary>
        /// <param name="filePath">A string that contains the path to the file.</param>
        /// <returns>A <see cref="GeographicDataSource"/> that contains the lakes within the specified file.</returns>
        public static GeographicDataSource OpenLakes ( String filePath )
        {
            // Lake uses the third slot rather than the second one used by rivers.
            return GeographicDataSource.Open ( filePath, 
                null, 
                null, 
                typeof ( Common.Lake ) );
        }

        /// <summary>
        /// Opens an Extensible Markup Language (XML)-based geographic descriptor specified by the file path.
        /// </summary>
        /// <param name="filePath">A string that contains the path to the file.</param>
        /// <returns>A <see cref="GeographicDataSource"/> that contains the roads within the specified file.</returns>
        public static GeographicDataSource OpenRoads ( String filePath )
        {
            // Road, a line shape, uses the second slot; the roads read back classify themselves
            // from their text.
            return GeographicDataSource.Open ( filePath, 
                null, 
                typeof ( Common.Road ), 
                null );
        }

        /// <summary>
        /// Opens an Extensible Markup Language (XML)-based geographic descriptor specified by the file path.
        /// </summary>
        /// <param name="filePath">A string that contains the path to the file.</param>
        /// <returns>A <see cref="GeographicDataSource"/> that contains the foreign-territories within the specified file.</returns>
        public static GeographicDataSource OpenForeignTerritories ( String filePath )
        {
            // ForeignTerritory uses the third slot.
            return GeographicDataSource.Open ( filePath, 
                null, 
                null, 
                typeof ( Common.ForeignTerritory ) );
        }

        /// <summary>
        /// Opens an Extensible Markup Language (XML)-based geographic descriptor specified by the file path.
        /// </summary>
        /// <param name="filePath">A string that contains the path to the file.</param>
        /// <returns>A <see cref="GeographicDataSource"/> that contains the airports within the specified file.</returns>
        public static GeographicDataSource OpenAirports ( String filePath )
        {
            // Airport uses the first slot, shared with cities and towns.
            return GeographicDataSource.Open ( filePath, 
                typeof ( Common.Airport ), 
                null, 
                null );
        }
    }
}
