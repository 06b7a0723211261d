/*
 * Empty class: only a parameterless constructor, with no members or state.
 */
namespace Velsavel.Updater
{
    public class Model
    {
        public Model() 
        { 

        }
    }
}
