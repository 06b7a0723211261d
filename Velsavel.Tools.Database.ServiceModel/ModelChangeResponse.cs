/*
 * A success flag and message returned after a model change, with New as a shorthand constructor.
 */
namespace Velsavel.Tools.Database.ServiceModel
{
    public class ModelChangeResponse
    {
        public bool success { get; set; }
        public string message { get; set; }

        public static ModelChangeResponse New(bool Result, string Message)
        {
            return new ModelChangeResponse { success = Result, message = Message };
        }
    }
}
