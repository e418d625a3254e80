// Stand-in for the Windows 7 sensor device behind ISensorService: it answers from the values it is given.
namespace Windows7.Sensors.Service
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using global::Windows7.Sensors.Internal;

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class StandInSensor : ISensorService
    {
        public Guid ID, Category, Type;
        public string FriendlyName;
        public SensorState State;
        public Dictionary<PropertyKey, PROPVARIANT> Properties = new Dictionary<PropertyKey, PROPVARIANT>();
        private Guid[] eventInterest = new Guid[0];
        private ISensorEventsService eventSink;

        public void GetID(out Guid id) { id = ID; }
        public void GetCategory(out Guid sensorCategory) { sensorCategory = Category; }
        public void GetType(out Guid sensorType) { sensorType = Type; }
        public void GetFriendlyName(out string friendlyName) { friendlyName = FriendlyName; }
        public void GetProperty(ref PropertyKey key, out PROPVARIANT property) { Properties.TryGetValue(key, out property); }
        public void GetProperties(IPortableDeviceKeyCollectionService keys, out IPortableDeviceValuesService properties) { properties = null; }
        public void GetSupportedDataFields(out IPortableDeviceKeyCollectionService dataFields) { dataFields = null; }
        public void SetProperties(IPortableDeviceValuesService properties, out IPortableDeviceValuesService results) { results = null; }
        public void SupportsDataField(PropertyKey key, out bool isSupported) { isSupported = Properties.ContainsKey(key); }
        public void GetState(out SensorState state) { state = State; }
        /// <summary>
        /// GetData always gives null here, whereas a Windows sensor returns a report of its current
        /// data.
        /// </summary>
        public void GetData(out ISensorDataReportService dataReport) { dataReport = null; }
        public void SupportsEvent(Guid eventGuid, out bool isSupported) { isSupported = false; }
        public void GetEventInterest(out Guid[] pValues, out uint count) { pValues = eventInterest; count = (uint)eventInterest.Length; }
        /// <summary>
        /// count is ignored here; the Windows sensor API reads that many GUIDs from the array.
        /// </summary>
        public void SetEventInterest(Guid[] pValues, uint count) { eventInterest = pValues; }
        public void SetEventSink(ISensorEventsService pEvents) { eventSink = pEvents; }
    }
}
