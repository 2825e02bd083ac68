/*
 * Loads an image from a file path and returns it as the activity result, rejecting a null or empty
 * path before touching the file system.
 */
using System;
using System.Activities;
using System.Drawing;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Load Image from File")]
    public sealed class LoadImageFromFileActivity : NativeActivity<Image>
    {
        #region Arguments

        /// <summary>
        /// The path to the file
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Path { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public LoadImageFromFileActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            var path = Path.Get(context);

            // Only null and "" are caught here; a path made only of spaces passes this check and
            // is left to Image.FromFile.
            if (string.IsNullOrEmpty(path))
            {
                throw new Exception("Path property value is empty");
            }

            // Image.FromFile keeps the file open until the returned Image is disposed.
            var image = Image.FromFile(path);
            Result.Set(context, image);
        }

    }
}
