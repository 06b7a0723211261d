/*
 * A network record, served by POST /networks and by /networks/{Id} for any verb. It stores
 * ContactId and GroupId together with copies of the contact and group names, so a client can show
 * them without a second lookup.
 */
using System;
using ServiceStack;

namespace Velsavel.Tools.Database.ServiceModel
{
    [Route("/networks", "Post")]
    [Route("/networks/{Id}")]
    public class Network : ModelBase
    {
        public string LastChangedBy { get; set; }
        public DateTime? LastChangedAt { get; set; }

        /// <summary>
        /// This Id is a non-nullable int, so a request that omits it binds as 0, unlike the Int32?
        /// ids of the per-network routes.
        /// </summary>
        public Int32 Id { get; set; }
        public Int32? ContactId { get; set; }
        public Int32? GroupId { get; set; }

        public string Name { get; set; }
        public string NetworkCode { get; set; }
        public string NetworkLetters { get; set; }
        public string Notes { get; set; }
        public string OS { get; set; }
        public string SystemVersion { get; set; }
        public string UploaderVersion { get; set; }

        public string RemoteId { get; set; }
        public string RemotePassword { get; set; }
        public string CompanyName { get; set; }
        public string ContactName { get; set; }
        public string ContactNumber { get; set; }
        public string ContactEmail { get; set; }
        public string GroupName { get; set; }
    }
}
