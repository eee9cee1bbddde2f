/*
 * Serializes a device configuration to an indented JSON file beside its source file, and can also
 * build a JSON schema from the luminaire and link data classes. ConvertDeviceConfigToJson first
 * turns the DeviceConfig into a DeviceData tree through NewConfigController, then lets Json.NET
 * write every public property of that tree. Errors from serializing or writing are shown to the
 * user rather than thrown.
 */
using CreatorT2.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Schema;
using Newtonsoft.Json.Schema.Generation;
using System;
using System.IO;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace CreatorT2.Controller
{
    /// <summary>
    /// Static class for Converting DeviceConfig object to a JSON formatted file
    /// </summary>
    public static class ConverterToJSON
    {
        /// <summary>
        /// Converts a given DeviceConfig class to a DeviceData class and stores it on the
        /// harddrive at the same filepath as the DeviceConfigs filepath
        /// </summary>
        /// <param name="device">DeviceConfig object</param>
        public static void ConvertDeviceConfigToJson(DeviceConfig device)
        {
            string json;
            // This call sits outside the try block, so an exception while building the DeviceData
            // reaches the caller instead of the message box.
            DeviceData data = NewConfigController.CreateNewDevice(device);
            try
            {
                var jsonSettings = new JsonSerializerSettings { Formatting = Formatting.Indented};
                json = JsonConvert.SerializeObject(data, jsonSettings);
                string directory = Path.GetDirectoryName(device.FilePath);
                // Keeps only the text before the first dot of the file name, so "DOWN.CFG" becomes
                // "DOWN.json" and "a.b.cfg" becomes "a.json".
                string filename = Path.GetFileName(device.FilePath).Split('.')[0] + ".json";

                File.WriteAllText(Path.Combine(directory, filename), json);
            }
            catch (Exception ex)
            {
                // The inner exception's message is appended when there is one, and the method then
                // returns without writing a file.
                MessageBox.Show(ex.Message + " " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty) + " ");
            }
        }

        private static void CreateJSONSchema(string path)
        {
            JSchemaGenerator generator = new JSchemaGenerator();

            // With Required.Default, members without their own attribute are generated as optional
            // in the schema.
            generator.DefaultRequired = Required.Default;

            JSchema schema = generator.Generate(typeof(LSA3Data));
            schema = generator.Generate(typeof(LSA8Data));
            schema = generator.Generate(typeof(DPUEData));
            schema = generator.Generate(typeof(LinkDataDERTFT));
            schema = generator.Generate(typeof(LinkDataDERFusion));
            schema = generator.Generate(typeof(LinkDataDER));
            schema = generator.Generate(typeof(LinkData24v));
            schema = generator.Generate(typeof(Lumin230V));
            schema = generator.Generate(typeof(Lumin230VDER));
            schema = generator.Generate(typeof(Lumin230VDERTFT));
            schema = generator.Generate(typeof(Lumin24V));
            schema = generator.Generate(typeof(Lumin24VDER));
            schema = generator.Generate(typeof(Lumin24VDERTFT));
            schema = generator.Generate(typeof(LuminFusionDali));
            schema = generator.Generate(typeof(LuminFusionDERChamber));
            schema = generator.Generate(typeof(LuminFusionDERMatrix));
            schema = generator.Generate(typeof(LuminFusionDERTFT));
            schema = generator.Generate(typeof(LuminFusionLED));
            schema = generator.Generate(typeof(LuminFusionSwitch));

            File.WriteAllText(path + "\\schema.json", schema.ToString());
        }
    }
}
