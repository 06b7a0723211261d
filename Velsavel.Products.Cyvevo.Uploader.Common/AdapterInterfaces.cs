/*
 * Declares the contracts for an uploader adapter and its configuration. IAdapter starts and stops
 * sending data, reports progress through three events and returns its settings as IAdapterSetting
 * items. IAdapterConfig holds the stored name, database path, upload period and sensor profiles,
 * and gives settings access by name plus a Save call. IAquaflexAdapter is a narrower view that
 * carries a database path and sensor profiles. Each delegate takes the raising object as its first
 * argument, sender.
 */
namespace Velsavel.Products.Cyvevo.Uploader.Common
{
    using System;
    using System.Collections.Generic;

    public interface IAdapter
    {
        event AdapterUploadStartingHandler OnUploadStarting;
        event AdapterUploadCompleteHandler OnUploadComplete;
        event AdapterUploadProgressChangedHandler OnUploadProgressChanged;
        string Name { get; set; }
        int UploadFrequency { get; set; }
        /// <summary>
        /// Read-only here, although IAdapterConfig lets the same kind of value be set.
        /// </summary>
        DateTime LastUploadTime { get; }

        bool StartSendData();
        bool StopSendData();
        void SaveConfiguration();

        /// <summary>
        /// Returns settings through the IAdapterSetting interface, whereas IAdapterConfig.Settings
        /// exposes the concrete AdapterSetting list.
        /// </summary>
        List<IAdapterSetting> GetSettings();
    }

    public interface IAquaflexAdapter
    {
        int UploadFrequency { get; set; }
        string Name { get; }
        string DatabaseFilePath { get; }
        AdapterSensorProfileList Sensors { get; set; }

        void SaveConfiguration();
    }

    public delegate void AdapterUploadStartingHandler(object sender);
    public delegate void AdapterUploadCompleteHandler(object sender);
    public delegate void AdapterUploadProgressChangedHandler(object sender, int PercentDone);

    
    /// <summary>
    /// Interface for reading and writing of the adapter configuration file
    /// </summary>
    public interface IAdapterConfig
    {
        string Name { get; set; }
        string DatabaseName { get; set; }
        string DatabaseFilePath { get; set; }
        /// <summary>
        /// Version and Filename have getters only, so callers cannot change them through this
        /// interface.
        /// </summary>
        string Version { get; }
        string Filename { get; }
        int UploadPeriodMinutes { get; set; }
        DateTime LastUploadTime { get; set; }

        List<AdapterSetting> Settings { get; set; }
        AdapterSensorProfileList Sensors { get; set; }

        /// <summary>
        /// Values are typed as object, so callers must cast to the type they expect.
        /// </summary>
        object GetSettingValue(string name);
        void SetSettingValue(string name, object value);

        void Save();
    }

    public interface IAdapterSetting
    {
        string Name { get; }
        object Value { get; set; }
    }

    /// <summary>
    /// When active sensor changes
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="PreviousActive"></param>
    /// <param name="NewActive"></param>
    public delegate void ActiveSensorChangedHandler(object sender, AquaflexSensor PreviousActive, AquaflexSensor NewActive);
}
