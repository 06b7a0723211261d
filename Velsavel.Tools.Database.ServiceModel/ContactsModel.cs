/*
 * ServiceStack request and response types for users, parts, contacts, incidents and networks. Each
 * Route attribute binds a URL path, and optionally verbs, to a class whose properties are filled
 * from the path, query string or body. The plural classes take a Filter and return matches in
 * Result, which the constructor sets to an empty list so a new instance never holds null there.
 * The singular classes are fetched by Id or, with POST, create or replace a record; Part, Contact
 * and Incident inherit change tracking from ModelBase.
 */
using System;
using System.Collections.Generic;


namespace Velsavel.Tools.Database.ServiceModel
{
    #region Users

    [ServiceStack.Route("/users")]
    public class Users
    {
        public string Filter { get; set; } //for search by name

        public List<UserSummary> Result { get; set; }

        public Users()
        {
            Result = new List<UserSummary>();
        }
    }

    /// <summary>
    /// POST is bound only on /users; /users/{Id} takes any verb and fills Id from the path, while
    /// /user has no path variable, so Id there can only come from the query string or body.
    /// </summary>
    [ServiceStack.Route("/users", "POST")]
    [ServiceStack.Route("/users/{Id}")]
    [ServiceStack.Route("/user")]
    public class User
    {
        public int? Id { get; set; }

        public string Name { get; set; }
        public string UserName { get; set; }
        public string EmailName { get; set; }
        public string Type { get; set; } //Admin, Manager, Engineer
    }

    /// <summary>
    /// A reduced form of User without email or role, used as the item type of Users.Result.
    /// </summary>
    public class UserSummary
    {
        public int? Id { get; set; }

        public string Name { get; set; }
        public string UserName { get; set; }
    }

    #endregion

    #region Parts

    [ServiceStack.Route("/parts")]
    public class Parts
    {
        public string Filter { get; set; }

        public List<Part> Result { get; set; }

        public Parts()
        {
            Result = new List<Part>();
        }
    }

    [ServiceStack.Route("/parts", "POST")]
    [ServiceStack.Route("/parts/{Id}")]
    public class Part : ModelBase // used for create and replace update
    {
        /// <summary>
        /// Non-nullable, so a part sent without an Id arrives as 0, unlike Contact and User whose
        /// Id can be null.
        /// </summary>
        public int Id { get; set; }
        public string ProductCode { get; set; }
        public string Serial { get; set; }

        public string Description { get; set; }
        public string Type { get; set; }

        public double? Cost { get; set; }
        public double? Quantity { get; set; }

        public int? OrderLineId { get; set; }

        /// <summary>
        /// Derived only from ProductCode: true when it contains "_02" or "WAVECARD",
        /// case-sensitively, so "ABC_02" gives true and "wavecard" gives false. The empty setter
        /// lets serializers write the property back without error while the value stays computed.
        /// </summary>
        public bool HasSerial { get { return ProductCode != null && (ProductCode.Contains("_02") || ProductCode.Contains("WAVECARD")); } set {; } }
    }

    #endregion

    #region Contacts

    [ServiceStack.Route("/contacts")]
    public class Contacts
    {
        public string Filter { get; set; } //for search by name

        public List<Contact> Result { get; set; }

        public Contacts()
        {
            Result = new List<Contact>();
        }
    }

    [ServiceStack.Route("/contacts", "POST")]
    [ServiceStack.Route("/contacts/{Id}")]
    public class Contact : ModelBase // used for create and replace update
    {
        public string LastChangedBy { get; set; }
        public DateTime? LastChangedAt { get; set; }

        public int? Id { get; set; }
        public string Name { get; set; }

        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }

        public string Address { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted value binds as false.
        /// </summary>
        public bool IsSecondary { get; set; }
        public string Company { get; set; }

        public string OtherName { get; set; }
        public string OtherPhone { get; set; }
        public string OtherEmail { get; set; }
        public string OtherAddress { get; set; }
    }

    /// <summary>
    /// Id here is the contact's Id taken from the path, not a station Id.
    /// </summary>
    [ServiceStack.Route("/contacts/{Id}/stations")]
    public class ContactStations
    {
        public int? Id { get; set; }

        public List<StationSummary> Result { get; set; }

        public ContactStations()
        {
            Result = new List<StationSummary>();
        }
    }

    [ServiceStack.Route("/contacts/{Id}/networks")]
    public class ContactNetworks
    {
        public int? Id { get; set; }

        public List<Network> Result { get; set; }

        public ContactNetworks()
        {
            Result = new List<Network>();
        }
    }

    #endregion

    #region Incidents

    /// <summary>
    /// GET only, so POST and PUT on /incidents are taken by Incident.
    /// </summary>
    [ServiceStack.Route("/incidents", "GET")]
    public class Incidents
    {
        public string Filter { get; set; }
        public List<Incident> Result { get; set; }

        public Incidents()
        {
            Result = new List<Incident>();
        }
    }

    /// <summary>
    /// Create and replace both go to /incidents, as POST or PUT; /incidents/{Id} accepts any verb.
    /// </summary>
    [ServiceStack.Route("/incidents", "POST PUT")]
    [ServiceStack.Route("/incidents/{Id}")]
    public class Incident : ModelBase // used for create and replace update
    {
        public string LastChangedBy { get; set; }
        public DateTime? LastChangedAt { get; set; }

        /// <summary>
        /// Non-nullable int, so an incident posted without Id has Id 0.
        /// </summary>
        public int Id { get; set; }

        public int? StationId { get; set; }
        public int? OrderId { get; set; }
        public int? NetworkCode { get; set; }

        public DateTime? DiscoveredDate { get; set; }
        public DateTime? ResolvedDate { get; set; }

        public string NetworkAddress { get; set; }

        public string Firmware { get; set; }
        public string BoxSerial { get; set; }
        public string PCBSerial { get; set; }
        public string Status { get; set; }

        public string Description { get; set; }
        public string Notes { get; set; }

        public string StationName { get; set; }
        public string NetworkName { get; set; }
        public string NetworkLetters { get; set; }
    }

    /// <summary>
    /// A reduced Incident without serials, notes or names, for list views.
    /// </summary>
    public class IncidentSummary
    {
        public int Id { get; set; }

        public DateTime? DiscoveredDate { get; set; }
        public DateTime? ResolvedDate { get; set; }

        public int? StationId { get; set; }
        public int? NetworkCode { get; set; }

        public string Status { get; set; }
        public string Description { get; set; }
    }

    #endregion

    #region Network

    [ServiceStack.Route("/networks")]
    public class Networks
    {
        public string Filter { get; set; } //for search by name

        public List<Network> Result { get; set; }

        public Networks()
        {
            Result = new List<Network>();
        }
    }
    #endregion
}
