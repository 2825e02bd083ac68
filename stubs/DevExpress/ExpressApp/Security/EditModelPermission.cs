// Stand-in for DevExpress, which no registry serves: a permission of the old security system to edit the application model.
namespace DevExpress.ExpressApp.Security
{
    public class EditModelPermission : PermissionBase
    {
        public EditModelPermission(ModelAccessModifier modifier)
        {
            Modifier = modifier;
        }

        public ModelAccessModifier Modifier { get; }
    }
}
