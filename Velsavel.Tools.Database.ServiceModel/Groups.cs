/*
 * ServiceStack types for groups: Groups returns entries matching Filter in Result, which starts
 * empty, and Group is fetched at /groups/{Id} or posted to /groups to create or replace one.
 */
using System.Collections.Generic;

using ServiceStack;

namespace Velsavel.Tools.Database.ServiceModel
{
    [Route("/groups")]
    public class Groups
    {
        public string Filter { get; set; }

        public List<Group> Result { get; set; }

        public Groups()
        {
            Result = new List<Group>();
        }
    }

    [Route("/groups", "POST")]
    [Route("/groups/{Id}")]
    public class Group // used for create and replace update
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int? Series { get; set; }
    }

}
