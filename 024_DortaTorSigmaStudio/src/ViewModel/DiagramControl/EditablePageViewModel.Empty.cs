namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    public partial class EditablePageViewModel
    {
    }
}
