/*
 * View model holding an organisation id set at construction, with INotifyPropertyChanged support
 * raised through OnPropertyChanged.
 */
using System.ComponentModel;

namespace GardaRia.ViewModels;

public class HomepageViewModel : INotifyPropertyChanged
{
	private readonly int _orgId;

	public event PropertyChangedEventHandler? PropertyChanged;


	protected virtual void OnPropertyChanged(string propertyName)
	{
		PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
	}

	public HomepageViewModel(int orgId)
	{
		_orgId = orgId;
	}
}
