/*
 * Request object whose nullable Id is bound from /networks/{Id}/base.
 */
using System;
using ServiceStack;

namespace Velsavel.Tools.Database.ServiceModel
{
    [Route("/networks/{Id}/base")]
    public class NetworkBase
    {
        public Int32? Id { get; set; }
    }
}
