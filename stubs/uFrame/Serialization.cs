// Replacement for uFrame's serialization (uFrame.Serialization): the stream that view models are
// written to and read from, with one working stream that keeps its values as JSON.
using System.Text.Json.Nodes;

namespace uFrame.Serialization
{
    public interface ISerializerStream
    {
        void SerializeBool(string name, bool value);

        void SerializeInt(string name, int value);

        void SerializeString(string name, string value);

        bool DeserializeBool(string name);

        int DeserializeInt(string name);

        string DeserializeString(string name);
    }

    public class JsonStream : ISerializerStream
    {
        private readonly JsonObject values;

        public JsonStream()
        {
            values = new JsonObject();
        }

        public JsonStream(string json)
        {
            values = (JsonObject)JsonNode.Parse(json);
        }

        public void SerializeBool(string name, bool value)
        {
            values[name] = value;
        }

        public void SerializeInt(string name, int value)
        {
            values[name] = value;
        }

        public void SerializeString(string name, string value)
        {
            values[name] = value;
        }

        public bool DeserializeBool(string name)
        {
            JsonNode node = values[name];
            return node != null && node.GetValue<bool>();
        }

        public int DeserializeInt(string name)
        {
            JsonNode node = values[name];
            return node == null ? 0 : node.GetValue<int>();
        }

        public string DeserializeString(string name)
        {
            JsonNode node = values[name];
            return node == null ? null : node.GetValue<string>();
        }

        public override string ToString()
        {
            return values.ToJsonString();
        }
    }
}
