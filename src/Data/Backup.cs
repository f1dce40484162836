/*
 * Holds one backup: four memory images, a full image, encoded bytes, completion flags, identifier
 * strings, and string maps and lists. GetComponentByName picks one of the four images by exact
 * name. String and collection members start empty, not null.
 */
using System;
using System.Collections.Generic;

namespace WSPWG4CommonResources.Data
{
    public class Backup
    {
        public byte[] Micro { get; set; }

        public byte[] Shadow { get; set; }

        public byte[] Flash { get; set; }

        public byte[] Eeprom { get; set; }

        public byte[] FullBackup { get; set; }
        public bool isCompleted { get; set; }
        public byte[] EncodedBackupBytes { get; set; }
        public bool EncodedEnded { get; set; }

        public string guid { get; set; } = string.Empty;
        public string slotGuid { get; set; } = string.Empty;
        /// <summary>
        /// Initialized here so callers can add entries without a null check.
        /// </summary>
        public Dictionary<string, string> BackUpCompositionURL { get; set; } = new Dictionary<string, string>();
        public List<string> FileModificati { get; set; } = new List<string>();
        public Dictionary<string, string> FileModificatiGUID { get; set; } = new Dictionary<string, string>();

        public string EncodeGUID { get; set; } = string.Empty;
        public string EncodeSlotGUID { get; set; } = string.Empty;
        public string EncodeURL { get; set; } = string.Empty;

        /// <summary>
        /// Get an array of Byte which represent a byte image of a memory
        /// specified by param "name"
        /// </summary>
        /// <param name="name">is the name of memory (values: "Micro", "Shadow", "Flash", "Eeprom")</param>
        /// <returns>byte array</returns>
        public byte[] GetComponentByName(string name)
        {
            // Stays null for any other name, including null or other casing: "flash" returns null,
            // and only "Flash" returns the Flash image.
            byte[] result = null;
            switch (name)
            {
                case "Micro":
                    result = this.Micro;
                    break;
                case "Shadow":
                    result = this.Shadow;
                    break;
                case "Flash":
                    result = this.Flash;
                    break;
                case "Eeprom":
                    result = this.Eeprom;
                    break;
            }
            return result;
        }

    }
}
