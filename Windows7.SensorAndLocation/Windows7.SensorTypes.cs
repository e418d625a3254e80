/*
 * Holds the sensor state values and the plain property key, value and marker interface types that
 * the sensor service methods take and return.
 */
namespace Windows7.Sensors
{
    public enum SensorState
    {
        Ready,
        NotAvailable,
        NoData,
        Initializing,
        AccessDenied,
        Error
    }
}

namespace Windows7.Sensors.Internal
{
    using System;

    public struct PropertyKey
    {
        public Guid FormatId;
        public uint PropertyId;
    }

    public struct PROPVARIANT
    {
        public object Value;
    }

    public interface IPortableDeviceKeyCollectionService
    {
    }

    public interface IPortableDeviceValuesService
    {
    }

    public interface ISensorDataReportService
    {
    }

    public interface ISensorEventsService
    {
    }
}
