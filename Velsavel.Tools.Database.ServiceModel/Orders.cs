/*
 * ServiceStack types for orders and their lines. Orders is a GET-only list query narrowed by
 * Filter, Status and Category that returns matches in Result; Order is fetched by Id or posted to
 * create one and carries its OrderLine items in Lines. OrderLine is reached under its order or
 * created from an incident, and GetState turns its JobStatus text into a number for a job sheet.
 */
using System;
using System.Collections.Generic;

namespace Velsavel.Tools.Database.ServiceModel
{
    [ServiceStack.Route("/orders", "GET")]
    public class Orders
    {
        public string Filter { get; set; }
        public string Status { get; set; }
        public string Category { get; set; } //Commissioning, Maintenance

        public List<Order> Result { get; set; }

        public Orders()
        {
            Result = new List<Order>();
        }
    }

    [ServiceStack.Route("/orders", "POST")]
    [ServiceStack.Route("/orders/{Id}")]
    public class Order
    {
        public int? Id { get; set; }
        public string LastChangedBy { get; set; }
        public DateTime? LastChangedAt { get; set; }

        public string CustomerName { get; set; }
        public string CustomerOrderNumber { get; set; }
        public string Status { get; set; }

        public DateTime? Received { get; set; }
        public DateTime? Required { get; set; }
        public DateTime? Completed { get; set; }

        public string Description { get; set; }
        public string Notes { get; set; }

        public string InvoiceNumber { get; set; }

        public List<OrderLine> Lines { get; set; }

        public Order()
        {
            // Starts empty so a new order never holds null Lines.
            Lines = new List<OrderLine>();
        }
    }

    /// <summary>
    /// The incident route fills only JobIncidentId from the path; OrderId and Id there stay null
    /// unless the body sets them.
    /// </summary>
    [ServiceStack.Route("/orders/{OrderId}/lines/{Id}")]
    [ServiceStack.Route("/orders/{OrderId}/lines", "POST")]
    [ServiceStack.Route("/incidents/{JobIncidentId}/createorder", "POST")]
    public class OrderLine
    {
        public int? Id { get; set; }
        public int? OrderId { get; set; }

        public string ProductCode { get; set; }
        public double? Quantity { get; set; }
        public double? Cost { get; set; }

        public string Description { get; set; }
        public string DescriptionLineTwo { get; set; }

        public string JobId { get; set; }

        public int? JobStationId { get; set; }
        public int? JobContactId { get; set; }
        public int? JobIncidentId { get; set; }

        public string JobStatus { get; set; }

        /// <summary>
        /// Exact, case-sensitive text match: "Complete" gives 0, "InProgress" 1 and "Pending" 2;
        /// any other value, including null or "complete", gives null.
        /// </summary>
        public int? GetState() //For use in jobsheet
        {
            if (JobStatus == "Complete")
            {
                return 0;
            }
            else if (JobStatus == "InProgress")
            {
                return 1;
            }
            else if (JobStatus == "Pending")
            {
                return 2;
            }
            else
            {
                return null;
            }
        }
    }

    /// <summary>
    /// A list view of Order without its lines, completion date or change tracking fields.
    /// </summary>
    public class OrderSummary
    {
        public int? Id { get; set; }

        public string CustomerName { get; set; }
        public string CustomerOrderNumber { get; set; }
        public string Status { get; set; }
        public string InvoiceNumber { get; set; }

        public DateTime? Received { get; set; }
        public DateTime? Required { get; set; }

        public string Description { get; set; }
        public string Notes { get; set; }
    }
}
