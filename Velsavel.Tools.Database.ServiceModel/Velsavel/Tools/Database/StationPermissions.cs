/*
 * Holds a permission name and an API key constant; DefaultPermissions returns a new list holding
 * POSTReport on each call, and VerifyApiKey is an exact, case-sensitive match against APIKey.
 */
using System.Collections.Generic;

namespace Velsavel.Tools.Database
{
    public class StationPermissions
    {
        public const string POSTReport = "POSTReport";
        public const string APIKey = "YOUR_API_KEY";

        public static List<string> DefaultPermissions()
        {
            return new List<string> {POSTReport};
        }

        public static bool VerifyApiKey(string apikey)
        {
            return apikey == APIKey;
        }
    }
}
