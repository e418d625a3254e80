/*
 * Declares a WCF service contract for querying and controlling a sensor: its identity, properties,
 * data fields, state, current data report and event subscriptions. Every operation returns void
 * and hands its results back through out or ref parameters.
 */
namespace Windows7.Sensors.Service
{
    using System;
    using System.ServiceModel;
    using global::Windows7.Sensors.Internal;

    /// <summary>
    /// The Namespace value becomes the contract's XML namespace in WCF metadata and messages, so
    /// changing it changes the contract that clients see.
    /// </summary>
    [ServiceContract(Namespace = "Windows7.Sensors.Service")]
    public interface ISensorService
    {
        [OperationContract]
        void GetID(out Guid id);
        [OperationContract]
        void GetCategory(out Guid sensorCategory);
        [OperationContract]
        void GetType(out Guid sensorType);
        [OperationContract]
        void GetFriendlyName(out string friendlyName);
        /// <summary>
        /// Because key is passed by ref, the service can write back into it as well as read it.
        /// </summary>
        [OperationContract]
        void GetProperty(ref PropertyKey key, out PROPVARIANT property);
        [OperationContract]
        void GetProperties(IPortableDeviceKeyCollectionService keys, out IPortableDeviceValuesService properties);
        [OperationContract]
        void GetSupportedDataFields(out IPortableDeviceKeyCollectionService dataFields);
        [OperationContract]
        void SetProperties(IPortableDeviceValuesService properties, out IPortableDeviceValuesService results);
        [OperationContract]
        void SupportsDataField(PropertyKey key, out bool isSupported);
        [OperationContract]
        void GetState(out SensorState state);
        [OperationContract]
        void GetData(out ISensorDataReportService dataReport);
        [OperationContract]
        void SupportsEvent(Guid eventGuid, out bool isSupported);
        [OperationContract]
        void GetEventInterest(out Guid[] pValues, out uint count);
        /// <summary>
        /// The array and its count travel as separate parameters.
        /// </summary>
        [OperationContract]
        void SetEventInterest(Guid[] pValues, uint count);
        [OperationContract]
        void SetEventSink(ISensorEventsService pEvents);
    }
}
