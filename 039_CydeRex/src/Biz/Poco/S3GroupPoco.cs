/*
 * Holds access-profile types. S3GroupPoco maps the s3_group table by group name. ProfileHeaderPoco
 * names a profile and carries its screens as ProfileDetailPoco items. ProfileHeaderGroupPoco pairs
 * a profile number with a group name.
 */
using Dapper.Contrib.Extensions;
using System.Collections.Generic;

namespace CydeRex.Biz.Poco
{
    [Table("s3_group")]
    public class S3GroupPoco
    {
        /// <summary>
        /// group_name is a string [Key], which Update and Delete match on.
        /// </summary>
        [Key]
        public string group_name { get; set; }
    }

    public class ProfileHeaderPoco
    {
        public int ProfileNumber { get; set; }
        public string ProfileName { get; set; }
        /// <summary>
        /// Each ProfileDetailPoco carries its own ProfileNumber, the field that ties it to this
        /// header.
        /// </summary>
        public List<ProfileDetailPoco> Detail { get; set; }
        
    }

    public class ProfileHeaderGroupPoco
    {
        public int ProfileNumber { get; set; }
        public string group_name { get; set; }
    }

    public class ProfileDetailPoco
    {
        public int ProfileNumber { get; set; }
        public string ScreenName { get; set; }
        public string ScreenType { get; set; }
        /// <summary>
        /// A byte, so order values range from 0 to 255.
        /// </summary>
        public byte ScreenOrder { get; set; }
        public bool ViewOnly { get; set; }
    }
}
