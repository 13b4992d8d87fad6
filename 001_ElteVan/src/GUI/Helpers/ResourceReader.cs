/*
 * Reads a manifest resource embedded in the assembly that contains ResourceReader, using its full
 * resource name. The resource's entire text is then deserialized as JSON into the requested type.
 */
using Newtonsoft.Json;
using System.IO;
using System.Reflection;

namespace ElteVan.GUI.Helpers
{
    public class ResourceReader
    {
        private string _file;

        public ResourceReader(string file)
        {
            this._file = file;
        }

        protected TextReader GetFile()
        {
            var assembly = typeof(ResourceReader).GetTypeInfo().Assembly;
            // Returns null when no resource has that name, and the StreamReader constructor then
            // throws ArgumentNullException.
            var stream = assembly.GetManifestResourceStream(_file);
            TextReader file = new StreamReader(stream);
            return file;
        }

        protected string ReadAllLines()
        {
            string data = string.Empty;

            // Disposing the reader also closes the underlying resource stream.
            using (var resource = GetFile())
            {
                data = resource.ReadToEnd();
            }

            return data;
        }

        public T ReadJsonAs<T>()
        {
            return JsonConvert.DeserializeObject<T>(ReadAllLines());
        }
    }
}
