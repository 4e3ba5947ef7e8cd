/*
 * Base for partial-update payloads that records each property name reported through
 * PropertyChanged into ModifiedFields, via a handler the constructor subscribes.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;

namespace API.Responses
{
    public abstract class PartialUpdate : INotifyPropertyChanged
    {
        /// <summary>
        /// Newtonsoft.Json skips this list when serializing.
        /// </summary>
        [JsonIgnore]
        public List<string> ModifiedFields { get; set; } = new List<string>();
        public event PropertyChangedEventHandler PropertyChanged;

        public PartialUpdate()
        {
            PropertyChanged += PartialUpdate_PropertyChanged;
        }

        private void PartialUpdate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A property reported twice is listed twice.
            ModifiedFields.Add(e.PropertyName);
        }
    }
}
