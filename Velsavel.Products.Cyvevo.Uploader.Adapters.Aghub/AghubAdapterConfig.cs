/*
 * Two designer-visible options: a per-upload record limit and a two-digit type flag held as an
 * int. DefaultValue only tells designers the default; it does not set the property.
 */
using System.ComponentModel;
using Velsavel.Windows.Aquaflex;
using Velsavel.Data.Types;
using Velsavel.Data;
using Velsavel.Products.Cyvevo.Uploader.Common;

namespace Velsavel.Products.Cyvevo.Uploader.Adapters
{
    public class AghubAdapterConfig : AdapterConfig
    {
        [DefaultValue(1000)]
        [Description("Record limit per upload")]
        public int MaxRecordSendCount
        {
            get;
            set;
        }

        [Description("Use to digits for the type in UID")]
        [DefaultValue(0)]
        public int TwoDigitSensorTypeUid
        {
            get;
            set;
        }
    }
}
