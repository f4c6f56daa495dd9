namespace RenneDor.Ezsocio.Core.DataEntity
{
	using System.ComponentModel;

	/// <summary>
	/// Base of the mapped entities. A setter calls SendPropertyChanging before it writes a field and
	/// SendPropertyChanged after; LINQ to SQL's change tracker takes its snapshot of the original
	/// values on the first PropertyChanging.
	/// </summary>
	public abstract class Entity : INotifyPropertyChanging, INotifyPropertyChanged
	{
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging(string name)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(name));
			}
		}

		protected virtual void SendPropertyChanged(string name, object value)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
