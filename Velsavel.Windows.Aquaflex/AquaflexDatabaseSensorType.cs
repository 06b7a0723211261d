namespace Velsavel.Windows.Aquaflex
{
/// <summary>
/// Sensor types as the Aquaflex database holds them in the Type column of tblLocationConfig. Meter
/// channels fold their METER_ID into the type: Other * 100 + METER_ID.
/// </summary>
public enum AquaflexDatabaseSensorType
{
    Undefined = 0,
    Aquaflex = 1,
    AirTemperture = 2,
    AirTempertureImmediate = 3,
    FlowMeterInput1 = 4,
    FlowMeterInput2 = 5,
    ActiveTimeInput1 = 6,
    ActiveTimeInput2 = 7,
    SystemTemperature = 8,
    ActiveTimeInput1Immediate = 9,
    ActiveTimeInput2Immediate = 10,
    RainGaugeInput1 = 11,
    RainGaugeInput2 = 12,
    Analog = 13,
    Other = 14,
    Meter = 14,
    FlowMeterInput3 = 15,
    FlowMeterInput4 = 16,
    ActiveTimeInput3 = 17,
    ActiveTimeInput4 = 18,
    StateInput1 = 19,
    StateInput2 = 20,
    StateInput3 = 21,
    StateInput4 = 22,
    AlarmInput1 = 23,
    AlarmInput2 = 24,
    AlarmInput3 = 25,
    AlarmInput4 = 26,
    BatteryVoltage = 27,
    Hydrologger = 28,
    PT12 = 29,
    SonTekFlow = 30,
    SonTekStage = 31,
    SonTekVelocity = 32,
    AirForce = 33,
    RaingaugeAccumulated = 34,
    RaingaugeTotal = 35,
    WellDepthAccumulated = Other * 100 + 15,
    WellDepthTotal = Other * 100 + 17,
}

public delegate void AquaflexDatabaseFilePathChanged(string newPath, string oldPath);

public delegate void AquaflexDatabaseSensorChanged(int sensorId);
}
