/*
 * Publishes the latest value of each data series as one flat JSON object on the MQTT topic "data",
 * tagged with the game service's session id. The broker connection opens once in the constructor
 * and every send reuses it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using uPLibrary.Networking.M2Mqtt;

namespace brasaren
{
    class MqttWrapper
    {
        private GameService gameService;
        MqttClient client = new MqttClient(Environment.GetEnvironmentVariable("MQTT_BROKER") ?? "broker.example");

        public MqttWrapper(GameService gameService)
        {
            client.Connect(Guid.NewGuid().ToString(), Environment.GetEnvironmentVariable("MQTT_USER") ?? "example_client", Environment.GetEnvironmentVariable("MQTT_PASSWORD") ?? "CHANGE_ME_PASSWORD");
            this.gameService = gameService;
        }

        public void send(DataService dataService)
        {
            String message = "{";
            bool first = true;
            foreach (KeyValuePair<string, List<float>> kv in dataService.getData())
            {
                String title = kv.Key;
                float value = kv.Value[kv.Value.Count - 1];
                if (!first)
                {
                    message += ",";
                }
                // Four decimals with comma swapped for dot keeps a valid JSON number under
                // decimal-comma cultures, e.g. "1,5000" becomes 1.5000.
                message += "\"" + title + "\":" + value.ToString("0.0000").Replace(',', '.');
                first = false;
            }
            // The comma is added only after at least one value, so empty data yields just the
            // session_id field.
            message += (first ? "" : ",") + "\"session_id\":\"" + this.gameService.getSessionId().ToString() + "\"}";
            client.Publish("data", Encoding.UTF8.GetBytes(message));
        }
    }
}
