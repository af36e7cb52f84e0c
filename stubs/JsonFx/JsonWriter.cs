// Stand-in for JsonFx's JsonWriter (Pathfinding.Serialization.JsonFx), which no registry serves.
// Only the members Jsontext2 calls; the JSON work is handed to Newtonsoft.Json.
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace Pathfinding.Serialization.JsonFx
{
    public class JsonWriterSettings
    {
        /// <summary>
        /// How deep objects and arrays may nest before Write throws.
        /// </summary>
        public int MaxDepth { get; set; } = 25;
    }

    /// <summary>
    /// Writes the public fields and properties of a value's runtime type, leaving out [NonSerialized] fields.
    /// </summary>
    public class JsonWriter
    {
        private readonly StringBuilder output;

        public JsonWriterSettings Settings { get; } = new JsonWriterSettings();

        public JsonWriter(StringBuilder output)
        {
            this.output = output;
        }

        public void Write(object value)
        {
            using (var writer = new DepthBoundWriter(new StringWriter(output), Settings.MaxDepth))
            {
                JsonSerializer.CreateDefault().Serialize(writer, value);
            }
        }

        private class DepthBoundWriter : JsonTextWriter
        {
            private readonly int maxDepth;

            public DepthBoundWriter(TextWriter textWriter, int maxDepth) : base(textWriter)
            {
                this.maxDepth = maxDepth;
            }

            public override void WriteStartObject()
            {
                CheckDepth();
                base.WriteStartObject();
            }

            public override void WriteStartArray()
            {
                CheckDepth();
                base.WriteStartArray();
            }

            private void CheckDepth()
            {
                if (Top >= maxDepth)
                {
                    throw new JsonSerializationException("The maximum depth of " + maxDepth + " was exceeded.");
                }
            }
        }
    }
}
