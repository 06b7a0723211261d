/*
 * One IO channel entry in Station.IOList and StationCreate.IOList; Value is a string, so readings
 * travel as text.
 */
using System;
using ServiceStack;

namespace Velsavel.Tools.Database.ServiceModel
{
    public class StationIOModel
    {
        public Boolean En { get; set; }
        public String Name { get; set; }
        public String Type { get; set; }
        public String Make { get; set; }
        public String Serial { get; set; }
        public String Value { get; set; }
        public String Uid { get; set; }
    }
}
