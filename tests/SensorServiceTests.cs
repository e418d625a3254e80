using System;
using System.ServiceModel;
using Windows7.Sensors;
using Windows7.Sensors.Internal;
using Windows7.Sensors.Service;
using Xunit;

public class SensorServiceTests
{
    [Fact]
    public void ClientReadsSensorServedOverWcf()
    {
        var key = new PropertyKey { FormatId = Guid.NewGuid(), PropertyId = 2 };
        var sensor = new StandInSensor { FriendlyName = "Light", State = SensorState.Initializing };
        sensor.Properties[key] = new PROPVARIANT { Value = "lux" };
        var address = "http://localhost:18731/sensor";
        // Passing a ready-made instance to ServiceHost works only because StandInSensor is marked
        // InstanceContextMode.Single, and it means the client reaches this very object.
        var host = new ServiceHost(sensor, new Uri(address));
        host.AddServiceEndpoint(typeof(ISensorService), new BasicHttpBinding(), "");
        host.Open();
        try
        {
            var client = new ChannelFactory<ISensorService>(new BasicHttpBinding(), address).CreateChannel();
            string name;
            SensorState state;
            PROPVARIANT value;
            bool supported;
            Guid[] interest;
            uint count;
            client.GetFriendlyName(out name);
            client.GetState(out state);
            client.GetProperty(ref key, out value);
            // Same FormatId but PropertyId 0 makes a different dictionary key from the stored one,
            // so the sensor reports it as unsupported.
            client.SupportsDataField(new PropertyKey { FormatId = key.FormatId }, out supported);
            var events = new[] { Guid.NewGuid(), Guid.NewGuid() };
            client.SetEventInterest(events, 2);
            client.GetEventInterest(out interest, out count);
            Assert.Equal("Light", name);
            Assert.Equal(SensorState.Initializing, state);
            Assert.Equal("lux", value.Value);
            // The ref key comes back from the call with its PropertyId unchanged.
            Assert.Equal(2u, key.PropertyId);
            Assert.False(supported);
            Assert.Equal(events, interest);
            Assert.Equal(2u, count);
        }
        finally
        {
            // Closing in finally frees the port even when an assertion fails.
            host.Close();
        }
    }
}
