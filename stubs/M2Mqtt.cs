// Stands in for M2Mqtt, which no registry here serves, and hands on to MQTTnet.
using MQTTnet;

namespace uPLibrary.Networking.M2Mqtt
{
    class MqttClient(string host)
    {
        private IMqttClient client = new MqttClientFactory().CreateMqttClient();

        public void Connect(string clientId, string username, string password)
        {
            client.ConnectAsync(new MqttClientOptionsBuilder().WithTcpServer(host).WithClientId(clientId).WithCredentials(username, password).Build()).Wait();
        }

        public void Publish(string topic, byte[] message)
        {
            client.PublishBinaryAsync(topic, message).Wait();
        }
    }
}
