/*
 * Station is the full station record, carrying copies of its network, contact and group details,
 * its IO channels, its related incidents, orders and jobs, and its radio routes. StationCreate is
 * the POST /stations body. It repeats the editable fields but has no Id, no change-tracking
 * fields, no CompanyName or GroupName, and no related lists.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

namespace Velsavel.Tools.Database.ServiceModel
{
    /// <summary>
    /// The nested route binds both NetworkId and Id from the path; the short route binds only Id.
    /// </summary>
    [Route("/stations/{Id}")]
    [Route("/networks/{NetworkId}/stations/{Id}")]           
    public class Station : ModelBase
    {
        public string LastChangedBy { get; set; }
        public DateTime? LastChangedAt { get; set; }

        
        /// <summary>
        /// Nullable, so a Station built for a request can exist before it has a stored id.
        /// </summary>
        public Int32? Id { get; set; }
        public Int32? NetworkId { get; set; }
        public Int32? GroupId { get; set; }
        public Int32? ContactId { get; set; }
        public DateTime? Modified { get; set; }

        public string Name { get; set; }
        public string ProductCode { get; set; }
        public string BoxSerial { get; set; }
        public string PcbSerial { get; set; }
        public Double? Latitude { get; set; }
        public Double? Longitude { get; set; }
        public Double? Accuracy { get; set; }

        /// <summary>
        /// Network details copied onto the station. Job.ToString prints NetworkNumber under
        /// "Number" and NetworkAddress under "Radio".
        /// </summary>
        public string NetworkName { get; set; }
        public string NetworkCode { get; set; }
        public string NetworkNumber { get; set; }
        public string NetworkAddress { get; set; }
        public string NetworkLetters { get; set; }

        public string CompanyName { get; set; }
        public string ContactName { get; set; }
        public string ContactNumber { get; set; }
        public string ContactEmail { get; set; }
        public string GroupName { get; set; }

        public string ComplianceProvider { get; set; }
        public string InstallComments { get; set; }
        public string ConfigComments { get; set; }
        public DateTime? InstallDate { get; set; }
        public DateTime? ServiceExpireDate { get; set; }
        public string RadioFirmwareVersion { get; set; }
        public string StationFirmwareVersion { get; set; }
        public Double? LoggingIntervalMins { get; set; }
        public Double? UploadIntervalMins { get; set; }
        public Boolean? IsDownloadActive { get; set; }
        public Boolean? IsIgnored { get; set; }

        /// <summary>
        /// One entry per input or output channel, each described by a StationIOModel.
        /// </summary>
        public List<StationIOModel> IOList { get; set; }

        public List<IncidentSummary> Incidents { get; set; }
        public List<OrderSummary> Orders { get; set; }
        public List<JobSummary> Jobs { get; set; }


        public string Notices { get; set; }
        public string Alert { get; set; }
        /// <summary>
        /// A single object that the constructor leaves null, unlike the lists, so readers must
        /// check it before use.
        /// </summary>
        public ReportStationModel Report { get; set; }

        public List<RadioRoute> Routes { get; set; }

        /// <summary>
        /// Every list starts empty, so callers can add to it or loop over it without a null check.
        /// </summary>
        public Station()
        {
            IOList = new List<StationIOModel>();
            Incidents = new List<IncidentSummary>();
            Orders = new List<OrderSummary>();
            Jobs = new List<JobSummary>();

            Routes = new List<RadioRoute>();
        }
    }


    /// <summary>
    /// POST /stations body; the new station's id is not part of the request.
    /// </summary>
    [Route("/stations", "POST")]
    public class StationCreate
    {
        public Int32? NetworkId { get; set; }
        public Int32? GroupId { get; set; }
        public Int32? ContactId { get; set; }
        public DateTime? Modified { get; set; }

        public string Name { get; set; }
        public string ProductCode { get; set; }
        public string BoxSerial { get; set; }
        public string PcbSerial { get; set; }
        public Double? Latitude { get; set; }
        public Double? Longitude { get; set; }
        public Double? Accuracy { get; set; }

        public string NetworkName { get; set; }
        public string NetworkCode { get; set; }
        public string NetworkNumber { get; set; }
        public string NetworkAddress { get; set; }
        public string NetworkLetters { get; set; }

        public string ContactName { get; set; }
        public string ContactNumber { get; set; }
        public string ContactEmail { get; set; }

        public string ComplianceProvider { get; set; }
        public string InstallComments { get; set; }
        public string ConfigComments { get; set; }
        public DateTime? InstallDate { get; set; }
        public DateTime? ServiceExpireDate { get; set; }
        public string RadioFirmwareVersion { get; set; }
        public string StationFirmwareVersion { get; set; }
        public Double? LoggingIntervalMins { get; set; }
        public Double? UploadIntervalMins { get; set; }
        public Boolean? IsDownloadActive { get; set; }
        public Boolean? IsIgnored { get; set; }

        public List<StationIOModel> IOList { get; set; }

        public StationCreate()
        {
            IOList = new List<StationIOModel>();
        }
    }
}
