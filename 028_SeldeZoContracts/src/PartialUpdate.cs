/*
 * Records which properties of a derived update object changed by handling its own PropertyChanged
 * event and appending each raised name to a list that JSON serialization skips.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;

namespace SeldeZo.Contracts
{
	public abstract class PartialUpdate : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		private List<string> _modifiedFields = new List<string>();

		public PartialUpdate()
		{
			// Subscribed in the constructor, so every raise records its name.
			PropertyChanged += PartialUpdate_PropertyChanged;
		}

		[JsonIgnore] public List<string> ModifiedFields
		{
			get { return _modifiedFields; }
			set
			{
				_modifiedFields = value;
				// Raising here appends "ModifiedFields" itself to the newly assigned list.
				OnPropertyChanged(new PropertyChangedEventArgs(nameof(ModifiedFields)));
			}
		}

		private void PartialUpdate_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Names are appended on every raise, so repeats accumulate.
			ModifiedFields.Add(e.PropertyName);
		}

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, eventArgs);
			}
		}
	}
}
