/*
 * Parses key=value arguments into per-key float lists, then sends them through MqttWrapper with a
 * new session.
 */
namespace brasaren
{
    class Program
    {
        static void Main(string[] args)
        {
            DataService dataService = new DataService();
            foreach (string arg in args)
            {
                string[] sample = arg.Split('=');
                // Only a key's first sample creates its list, so "a=1 a=2.5" yields a: [1, 2.5].
                dataService.getData().TryAdd(sample[0], new());
                dataService.getData()[sample[0]].Add(float.Parse(sample[1]));
            }
            new MqttWrapper(new GameService()).send(dataService);
        }
    }
}
