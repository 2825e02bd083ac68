namespace QuabeRa.Model.Interfaces;

/// <summary>
/// The view model of the data-model designer, whose forms are the designed business objects;
/// its window (ModelForm) and document module (DataModelModule) bind their ribbons to it.
/// </summary>
public interface IBoModelViewModel : ISchemaViewModel
{
}
