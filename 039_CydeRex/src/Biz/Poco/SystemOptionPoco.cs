/*
 * Maps an s3_system_option row, a named option with a string value and a category.
 */
using Dapper.Contrib.Extensions;

namespace CydeRex.Biz.Poco
{
    [Table("s3_system_option")]
    public class SystemOptionPoco
    {
        /// <summary>
        /// option_name is the [Key], so Update and Delete match on it.
        /// </summary>
        [Key]
        public string option_name { get; set; }
        public string option_value { get; set; }
        public string option_category { get; set; }
    }
}
