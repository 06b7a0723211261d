/*
 * Search request types: SearchAll takes a Filter and Limit and returns mixed items, while
 * SearchStations and SearchCelltowers take a filter and a four-corner box and return typed lists.
 * Each constructor sets Results to an empty list.
 */
using System.Collections.Generic;

namespace Velsavel.Tools.Database.ServiceModel
{
    [ServiceStack.Route("/search/all")]
    public class SearchAll
    {
        public string Filter { get; set; }
        public int? Limit { get; set; }
        /// <summary>
        /// Typed as IEnumerable&lt;object&gt;, so items of any type can be returned.
        /// </summary>
        public IEnumerable<object> Results { get; set; }

        public SearchAll()
        {
            Results = new List<object>();
        }

    }

    [ServiceStack.Route("/search/stations")]
    public class SearchStations
    {
        public string Filter { get; set; }
        public double? LatTop { get; set; }
        public double? LongTop { get; set; }
        public double? LatBot { get; set; }
        public double? LongBot { get; set; }
        public int? NetworkCode { get; set; }
        public bool? LoadHealth { get; set; }
        public bool? HasLocation { get; set; }

        public List<StationSummary> Results { get; set; }

        public SearchStations()
        {
            Results = new List<StationSummary>();
        }
    }

    [ServiceStack.Route("/search/celltowers")]
    public class SearchCelltowers
    {
        public string Filter { get; set; }
        /// <summary>
        /// These four corners and RuralOnly line up with CellTowerInfoModelBounds and the ruralOnly
        /// argument of CellTowerInfoModel.LoadFromCSVFile, where bounds apply only when all four
        /// are set and a null RuralOnly turns the flag check off.
        /// </summary>
        public double? LatTop { get; set; }
        public double? LongTop { get; set; }
        public double? LatBot { get; set; }
        public double? LongBot { get; set; }
        public bool? RuralOnly { get; set; }

        public List<CellTowerInfoModel> Results { get; set; }

        public SearchCelltowers()
        {
            Results = new List<CellTowerInfoModel>();
        }
    }

    public class SearchAllItem
    {
        public int? Id { get; set; }
        public string Type { get; set; } //'Station', 'Network', 'User', 'File'
        public string Title { get; set; }
        public string Blurb { get; set; }
    }
}
