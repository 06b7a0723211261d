/*
 * Subclasses tblLocationConfigRow without adding members; the constructor only forwards the
 * DataRowBuilder to the base.
 */
using System.Data;
#pragma warning disable 1591
namespace Velsavel.Windows.Aquaflex
{
public class AquaflexAccessConfig : DatabaseDataSet.tblLocationConfigRow
{

    public AquaflexAccessConfig(DataRowBuilder rb) : base(rb)
    {
    }
}// class AquaflexAccessConfig
}
