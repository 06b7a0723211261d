using System;
using System.Collections.Generic;
using Velsavel.Products.Cyvevo.Uploader.Common;

namespace Velsavel.Cyvevo.Uploader
{
    /// <summary>
    /// An uploader of the previous generation: it reads the Aquaflex database on its own thread
    /// and keeps its settings in the install folder.
    /// </summary>
    public interface IAdapter
    {
        event AdapterUploadStartingHandler OnUploadStarting;
        event AdapterUploadCompleteHandler OnUploadComplete;
        event AdapterUploadProgressChangedHandler OnUploadProgressChanged;

        string AdapterName { get; set; }
        int UploadFrequency { get; set; }
        DateTime LastUploadTime { get; }

        bool StartSendData();
        bool StopSendData();
        void SaveConfiguration();
        void SaveSettings();

        List<IAdapterSetting> GetConfiguration();
    }

    /// <summary>
    /// An adapter that uploads a list of Aquaflex sensors.
    /// </summary>
    public interface IAquaflexAdapter
    {
        event ActiveSensorChangedHandler OnActiveSensorChanged;

        AquaflexSensorList SensorList { get; set; }
    }

    /// <summary>
    /// One named value of an adapter's configuration.
    /// </summary>
    public interface IAdapterSetting
    {
        string SettingName { get; }
        object SettingValue { get; set; }
    }
}
