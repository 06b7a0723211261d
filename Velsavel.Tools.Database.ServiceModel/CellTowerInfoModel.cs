/*
 * Reads a comma-separated file of cell tower rows into CellTowerInfoModel objects, keeping only
 * rows that have at least eight fields and an integer first field. Each kept row then passes up to
 * three filters in order: a case-insensitive name match, an optional check that the Telecom or
 * Vodafone flag is set, and an optional rectangle test done by CellTowerInfoModelBounds. Rows that
 * pass become models with Type fixed to "CellTowerInfo" and a Description chosen from the two
 * flags. A missing file gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.IO;


namespace Velsavel.Tools.Database.ServiceModel
{
    public class CellTowerInfoModel
    {
        public int? Id { get; set; }

        //Will always be CellTowerInfo. 
        //Backbone requires this field to match up against its own Type field.
        //All other types will break.
        public string Type { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Null when the field does not parse as a double; such a tower fails any active bounds
        /// test.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }

        /// <summary>
        /// LoadFromCSVFile sets only HasTelecom and HasVodafone; the other carrier and band flags
        /// stay null on loaded models.
        /// </summary>
        public bool? HasTelecom { get; set; }
        public bool? HasVodafone { get; set; }
        public bool? HasTwoDegrees { get; set; }
        public bool? HasWoosh { get; set; }

        public bool? Is850Mhz { get; set; }
        public bool? Is900Mhz { get; set; }

        /// <summary>
        /// filter and bounds are optional, and a ruralOnly of null or false turns the flag check
        /// off. The whole file is read again on each call.
        /// </summary>
        public static List<CellTowerInfoModel> LoadFromCSVFile(string filePath, string filter=null, CellTowerInfoModelBounds bounds = null, bool? ruralOnly = false)
        {
            var result = new List<CellTowerInfoModel>();

            bool hasFilter = false;
            if(!string.IsNullOrWhiteSpace(filter))
            {
                hasFilter = true;
                filter = filter.ToLower();
            }

            if(File.Exists(filePath))
            {
                using (var sr = new StreamReader(filePath))
                {
                    //Note: Example source data file contains 5 unquoted fields with a comma in the value including the header row and data rows.
                    //      -> Azimuths
                    //      -> Sectors_
                    //      -> Coverage_area
                    //      -> Installed
                    //      -> In_service
                    const char commaChar = ',';
                    const int mandatoryFields = 8;

                    while (!sr.EndOfStream)
                    {
                        var line = sr.ReadLine();

                        // Plain split with no quote handling, so each comma-containing value noted
                        // above adds an extra part and moves every later index along.
                        var parts = line.Split(commaChar);

                        int id;
                        // A header row fails the integer parse on its first field and is skipped,
                        // as is any short or blank line.
                        if (parts.Length >= mandatoryFields && int.TryParse(parts[0], out id))
                        {
                            string name;
                            bool filterTest = true;

                            bool hasVodafone = false;
                            bool hasTelecom = false;

                            double tempDouble;
                            double? lat = null;
                            double? lng = null;

                            // Field 2 is longitude and field 3 is latitude. The parse uses the
                            // current culture, so under a culture with a comma decimal separator
                            // these values are not read.
                            if(double.TryParse(parts[2], out tempDouble))
                            {
                                lng = tempDouble;
                            }

                            if(double.TryParse(parts[3], out tempDouble))
                            {
                                lat = tempDouble;
                            }

                            name = parts[1];

                            // With 18 or fewer parts both flags stay false. The test is an exact,
                            // case-sensitive match, so "true" or "True" reads as false.
                            if(parts.Length > 18)
                            {
                                hasTelecom = !string.IsNullOrWhiteSpace(parts[12]) && parts[12] == "TRUE";
                                hasVodafone = !string.IsNullOrWhiteSpace(parts[16]) && parts[16] == "TRUE";
                            }

                            //Step 1: First filter out items that don't match manuyal criteria (due to bounds or text filtering)
                            if (filterTest)
                            {
                                if (hasFilter)
                                {
                                    // Substring match on the lowered name: filter "hill" keeps a
                                    // tower named "Green HILLS".
                                    filterTest = name.ToLower().Contains(filter);
                                }
                            }

                            if (filterTest)
                            {
                                if(ruralOnly != null && ruralOnly.Value)
                                {
                                    // Same as hasTelecom || hasVodafone: a tower with neither flag
                                    // is dropped.
                                    filterTest = hasTelecom ? true : hasVodafone;
                                }
                            }

                            // Bounds with any corner null are skipped here rather than rejecting
                            // every row.
                            if (filterTest && bounds != null && bounds.HasValidBounds())
                            {
                                filterTest = bounds.IsWithinBounds(lat, lng);
                            }

                            //Step 2: Any values to be included now get added to the result set.
                            if (filterTest)
                            {
                                var ti = new CellTowerInfoModel {
                                    Id = id,
                                    Name = name,
                                    Latitude = lat,
                                    Longitude = lng,
                                    Type = "CellTowerInfo",
                                    HasTelecom = hasTelecom,
                                    HasVodafone = hasVodafone,
                                };

                                // hasVodafone != false is just hasVodafone. With neither flag set,
                                // Description stays null.
                                if(hasTelecom && hasVodafone != false)
                                {
                                    ti.Description = "Tower has Telecom and Vodafone";
                                }
                                else if(hasTelecom)
                                {
                                    ti.Description = "Tower is Telecom only";
                                }
                                else if(hasVodafone)
                                {
                                    ti.Description = "Tower is Vodafone only";
                                }

                                result.Add(ti);
                            }
                        }
                    }
                }
            }

            return result;
        }
    }

    /// <summary>
    /// An axis-aligned rectangle: the Top values are the upper latitude and longitude limits and
    /// the Bot values the lower ones.
    /// </summary>
    public class CellTowerInfoModelBounds
    {
        public double? LatTop { get; set; }
        public double? LongTop { get; set; }
        public double? LatBot { get; set; }
        public double? LongBot { get; set; }

        public bool HasValidBounds()
        {
            return LatTop != null && LongTop != null && LatBot != null && LongBot != null;
        }

        public bool IsWithinBounds(double? lat, double? lng)
        {
            if(lat == null || lng == null)
            {
                return false;
            }

            return IsWithinBounds(lat.Value, lng.Value);
        }

        public bool IsWithinBounds(double lat, double lng)
        {
            if(!HasValidBounds())
            {
                return false;
            }

            // All comparisons are strict, so a point on an edge is outside. With LatTop -36,
            // LatBot -37, LongTop 175 and LongBot 174, the point (-36.5, 174.5) is inside while
            // (-36, 174.5) is not. LongBot must be less than LongTop for any point to match.
            return LatTop > lat && lat > LatBot && LongTop > lng && lng > LongBot;
        }
    }
}
