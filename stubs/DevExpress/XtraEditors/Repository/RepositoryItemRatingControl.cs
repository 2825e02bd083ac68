// Stand-in for DevExpress, which no registry serves: the settings of a rating: the number of stars.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRatingControl : RepositoryItem
    {
        public override string EditorTypeName => "RatingControl";

        public int ItemCount { get; set; } = 5;

        /// <summary>The rating as stars: one '*' a point, '-' for the rest of ItemCount.</summary>
        public override string GetDisplayText(object editValue)
        {
            decimal rating = editValue is decimal d ? d : editValue != null && decimal.TryParse(editValue.ToString(), out d) ? d : 0m;
            int stars = (int)System.Math.Round(rating);
            return new string('*', System.Math.Max(0, stars)) + new string('-', System.Math.Max(0, ItemCount - stars));
        }
    }
}
