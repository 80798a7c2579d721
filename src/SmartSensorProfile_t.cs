/*
 * Holds whether the device uses the smart sensor profile, and its sensor type.
 */
using System;

namespace IODD_Generator
{
    [Serializable]
    public class SmartSensorProfile_t
    {
        public bool isSmartSensor;

        public E_Sensortype SensorType;
    }
}
