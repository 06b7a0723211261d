/*
 * Defines the ServiceStack request and response objects for jobs. Job is the full job record. Its
 * read-only display properties (JobTitle, JobOverview, JobDate and MonthGroup) are computed from
 * the job type, the dates and the attached Station, Contact and Incident. Their empty setters
 * discard any value a caller or serializer assigns. AddPart and RemovePart keep Parts keyed by
 * ProductCode, and ToString turns the record into a plain-text report. JobCreate, JobEdit and
 * JobDelete are routed requests; JobDashboard, JobSummary, JobContact and JobIncident are flat
 * shapes for lists. Constructors start every collection empty.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ServiceStack;
using System.Collections.ObjectModel;
using System.Linq;

namespace Velsavel.Tools.Database.ServiceModel
{
    /// <summary>
    /// ServiceStack binds the {JobId} path segment to the JobId property; JobEdit declares the same
    /// path.
    /// </summary>
    [Route("/jobs/{JobId}")]
    public class Job : ModelBase
    {
        public string LastChangedBy { get; set; }
        public DateTime? LastChangedAt { get; set; }

        public String JobId { get; set; }
        public String JobType { get; set; }
        public String JobKeywords { get; set; }


        public String Assigned { get; set; }
        public String Status { get; set; }
        public String InvoiceNotes { get; set; }

        public DateTime? Created { get; set; }
        public DateTime? Modified { get; set; }
        public DateTime? Required { get; set; }
        public DateTime? Planned { get; set; }

        public Int32? OrderId { get; set; }

        public Double? Latitude { get; set; }
        public Double? Longitude { get; set; }

        /// <summary>
        /// These single related records may be null; JobTitle, JobOverview and ToString check each
        /// one before reading from it.
        /// </summary>
        public Station Station { get; set; }
        public Contact Contact { get; set; }
        public Incident Incident { get; set; }

        public List<JobSummary> OtherJobs { get; set; }
        public List<JobContact> OtherContacts { get; set; }
        public List<JobIncident> OtherIncidents { get; set; }
        // because of input, it makes more sense to make
        // parts an observable collection, and more sense
        // than a summary list.
        public ObservableCollection<Part> Parts { get; set; }

        /// <summary>
        /// Starting Parts empty lets AddPart, RemovePart and the loop in ToString run on a new Job
        /// without a null check.
        /// </summary>
        public Job()
        {
            OtherJobs = new List<JobSummary>();
            OtherContacts = new List<JobContact>();
            OtherIncidents = new List<JobIncident>();
            Parts = new ObservableCollection<Part>();
        }

        /// <summary>
        /// The title is picked by the first match in this order: SERVICE or INSTALL with a Station,
        /// then TRAIN with a Contact. For example, SERVICE with a Station named North gives
        /// "Service for North". Otherwise the result is JobType, a space and JobId, so TRAIN with
        /// no Contact and id J42 gives "TRAIN J42". The string == comparison is case-sensitive, so
        /// "service" falls through to that last branch.
        /// </summary>
        public String JobTitle
        {
            get
            {
                var result = string.Empty;

                if (JobType == "SERVICE" && Station != null)
                    result = "Service for " + Station.Name;
                else
                    if (JobType == "INSTALL" && Station != null)
                        result = "Install for " + Station.Name;
                    else
                        if (JobType == "TRAIN" && Contact != null)
                            result = "Training for " + Contact.Name;
                        else
                            result = JobType + " " + JobId;
                            

                return result;
            }

            // Assigned values are ignored, so the title always reflects the current fields.
            set { }
        }

        /// <summary>
        /// An attached Incident wins over the job type, and its Description is returned as is, even
        /// when it is null. SERVICE needs no Station here, unlike in JobTitle. INSTALL with no
        /// Station, or any other type, falls back to the default sentence.
        /// </summary>
        public String JobOverview
        {
            get
            {
                var result = "No details have been given for this job order.";

                if (Incident != null)
                    result = Incident.Description;
                else
                    if (JobType == "SERVICE")
                        result = "Service order for a station";
                    else
                        if (JobType == "INSTALL" && Station != null)
                            result = "Install order for a " + Station.ProductCode;
                        else
                            if (JobType == "TRAIN" && Contact != null)
                                result = "Training order for " + Contact.Name;

                return result;
            }

            set { }
        }

        /// <summary>
        /// The first date set, in the order Required, Planned, Modified, Created, is the job date.
        /// When none is set the result is DateTime.MinValue, which sorts ahead of every real date.
        /// </summary>
        public DateTime JobDate
        {
            get
            {
                if (Required != null)
                    return Required.Value;

                if (Planned != null)
                    return Planned.Value;

                if (Modified != null)
                    return Modified.Value;

                if (Created != null)
                    return Created.Value;

                return DateTime.MinValue;
            }

            set { }
        }

        /// <summary>
        /// Grouping looks only at Modified and then Created, so a job can fall in a different month
        /// than its JobDate. The "yyyy MMMM" format uses the current culture's month name, giving
        /// the year followed by "March" under an English culture.
        /// </summary>
        public String MonthGroup
        { 
            get
            {
                if (Modified != null)
                    return Modified.Value.ToString("yyyy MMMM");

                if (Created != null)
                    return Created.Value.ToString("yyyy MMMM");

                return "Unspecifed date";
            }

            set { }
        }

        public Boolean SyncNeeded { get; set; }

        /// <summary>
        /// Parts behave as one line per ProductCode. When a line with the same code exists, the
        /// incoming Quantity and Cost are added onto it and the incoming object is dropped: adding
        /// 3 of a code already held at 2 leaves a single line of 5. A null item throws
        /// NullReferenceException.
        /// </summary>
        public void AddPart(Part item)
        {
            var existing = Parts.Where(q => q.ProductCode == item.ProductCode).FirstOrDefault();

            if (existing != null)
            {
                // Changing a property of an existing item does not raise the collection's
                // CollectionChanged event; only the Add below does.
                existing.Quantity = existing.Quantity + item.Quantity;
                existing.Cost = existing.Cost + item.Cost;
            }
            else
            {
                // A missing quantity defaults to 1, but only when the part starts a new line, not
                // when it is merged into one.
                if (item.Quantity == null)
                    item.Quantity = 1;

                Parts.Add(item);
            }
        }

        /// <summary>
        /// Matches by ProductCode rather than by object identity and removes the whole line,
        /// whatever its quantity. Nothing happens when no line matches.
        /// </summary>
        public void RemovePart(Part item)
        {
            var existing = Parts.Where(q => q.ProductCode == item.ProductCode).FirstOrDefault();

            if (existing != null)
                Parts.Remove(existing);
        }

        /// <summary>
        /// Builds a multi-line text report. The incident, contact and station blocks appear only
        /// when those objects are non-null, and String.Format renders null fields as empty text.
        /// </summary>
        public override string ToString()
        {
            var result = new StringBuilder();
            var model = this;

            result.AppendLine(String.Format("{0} Job {1}", model.JobType, model.JobId));
            result.AppendLine(String.Format("Status: {0}", model.Status));
            
            if(model.Incident != null)
            {
                result.AppendLine(String.Format("Description: {0}", model.Incident.Description));
                result.AppendLine(String.Format("Working Notes: {0}", model.Incident.Notes));
            }
            result.AppendLine(String.Format("Invoice notes: {0}", model.InvoiceNotes));

            result.AppendLine(String.Format("Invoice parts:"));
            foreach (var item in model.Parts)
            {
                // Writes one line per part with the fields separated by " | ": code, quantity,
                // description, serial.
                result.AppendLine(String.Format(
                    "{0} | {1} | {2} | {3}",
                    item.ProductCode,
                    item.Quantity,
                    item.Description,
                    item.Serial));
            }

            // A blank line separates the parts list from the contact and station blocks.
            result.AppendLine();

            if(model.Contact != null)
            {
                result.AppendLine("Contact details");
                result.AppendLine(String.Format("Company: {0}", model.Contact.Company));
                result.AppendLine(String.Format("Name: {0}", model.Contact.Name));
                result.AppendLine(String.Format("Mobile: {0}", model.Contact.Mobile));
                result.AppendLine(String.Format("Phone: {0}", model.Contact.Phone));
                result.AppendLine(String.Format("Email: {0}", model.Contact.Email));
            }

            if(model.Station != null)
            {
                result.AppendLine("Station details");
                result.AppendLine(String.Format("Name: {0}", model.Station.Name));
                result.AppendLine(String.Format("Number: {0}", model.Station.NetworkNumber));
                result.AppendLine(String.Format("Radio: {0}", model.Station.NetworkAddress));
                result.AppendLine(String.Format("Product code: {0}", model.Station.ProductCode));
                result.AppendLine(String.Format("Box serial: {0}", model.Station.BoxSerial));
                result.AppendLine(String.Format("Pcb serial: {0}", model.Station.PcbSerial));
                result.AppendLine(String.Format("Lat/Long: {0},{1}", model.Station.Latitude, model.Station.Longitude));
                result.AppendLine(String.Format("Network Name: {0}", model.Station.NetworkName));
                result.AppendLine(String.Format("Network Letters: {0}", model.Station.NetworkLetters));
            }

            return result.ToString();
        }

    }

    /// <summary>
    /// POST /jobs refers to the station, incident and contact by id instead of nesting whole
    /// records as Job does.
    /// </summary>
    [Route("/jobs", "POST")]
    public class JobCreate
    {
        public Int32? StationId { get; set; }
        public Int32? IncidentId { get; set; }
        public Int32? ContactId { get; set; }

        public String CustomerName { get; set; }
        public String OrderNumber { get; set; }

        public String Assigned { get; set; }
        public String JobType { get; set; }
        public String Status { get; set; }
        public String Description { get; set; }
        public String Notes { get; set; }
        public String OrderNotes { get; set; }

        public DateTime? Required { get; set; }
        public DateTime? Planned { get; set; }
    }


    /// <summary>
    /// The three totals are separate properties, set independently of the counts of the lists
    /// below.
    /// </summary>
    [Route("/dashboard/jobs", "GET")]
    public class JobDashboard
    {
        public int TotalFaultyStations { get; set; }
        public int TotalFaultyNetworks { get; set; }
        public int TotalJobs { get; set; }

        public List<JobSummary> Jobs { get; set; }
        public List<ReportStationModel> FaultyStations { get; set; }
        public List<ReportNetworkModel> FaultyNetworks { get; set; }

        
        public JobDashboard()
        {
            Jobs = new List<JobSummary>();
            FaultyStations = new List<ReportStationModel>();
            FaultyNetworks = new List<ReportNetworkModel>();
        }
    }


    /// <summary>
    /// Reachable at two paths, each binding JobId. The nested records are named JobContact and
    /// JobStation here, not Contact and Station as on Job.
    /// </summary>
    [Route("/jobs/{JobId}")]
    [Route("/dashboard/jobs/{JobId}")]
    public class JobEdit
    {
        public string LastChangedBy { get; set; }
        public DateTime? LastChangedAt { get; set; }

        public String JobId { get; set; }
        public String Assigned { get; set; }
        public String Status { get; set; }
        public String Description { get; set; }
        public String Notes { get; set; }
        public String InvoiceNotes { get; set; }
        public String JobType { get; set; }
        public String JobKeywords { get; set; }

        public DateTime? Modified { get; set; }
        public DateTime? Required { get; set; }
        public DateTime? Planned { get; set; }

        public Contact JobContact { get; set; }
        public Station JobStation { get; set; }

        public ObservableCollection<Part> Parts { get; set; }

        public JobEdit()
        {
            Parts = new ObservableCollection<Part>();
        }
    }


    /// <summary>
    /// On the dashboard path JobId comes from the URL; on /jobs it has to arrive as a query or body
    /// value.
    /// </summary>
    [Route("/dashboard/jobs/{JobId}", "DELETE")]
    [Route("/jobs", "DELETE")]
    public class JobDelete
    {
        public String JobId { get; set; }
    }


    /// <summary>
    /// Extra contacts listed on a Job through OtherContacts.
    /// </summary>
    public class JobContact
    {
        public Int32? Id { get; set; }
        public Boolean IsSecondary { get; set; }

        public string ContactType { get; set; }
        public string Company { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
    }


    public class JobIncident
    {
        public int Id { get; set; }
        public String Description { get; set; }
        public String Notes { get; set; }
    }


    /// <summary>
    /// A flat list row that carries ids and names in place of nested Station and Contact records.
    /// Parts is a plain List here, not an ObservableCollection.
    /// </summary>
    public class JobSummary
    {
        public string LastChangedBy { get; set; }
        public DateTime? LastChangedAt { get; set; }

        public string JobId { get; set; }  
        public int? OrderId { get; set; }
        public DateTime? Required { get; set; }
        public DateTime? Planned { get; set; }
        public DateTime? Resolved { get; set; }
        public string JobType { get; set; }
        public string Notes { get; set; }
        public string InvoiceNotes { get; set; }
        public string Description { get; set; }
        public string Assigned { get; set; }
        public string Status { get; set; }                   
        public string OrderNumber { get; set; }

        public Int32? NetworkId { get; set; }
        public Int32? StationGroupId { get; set; }
        public Int32? StationId { get; set; }
        public Int32? ContactId { get; set; }
        public string NetworkName { get; set; }
        public string StationName { get; set; }
        public string ContactName { get; set; }
        public Double? Latitude { get; set; }
        public Double? Longitude { get; set; }

        public List<Part> Parts { get; set; }

        public JobSummary()
        {
            Parts = new List<Part>();
        }
    }
}
