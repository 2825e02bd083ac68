/*
 * Builds an images folder under the testing path of the current software and writes each form's
 * image there at two sizes, then returns the folder path. The software object comes from the type
 * repository, and its Id selects the testing path through a new BrireraConfiguration.
 */
using System.Drawing;
using System.IO;
using System.Linq;

using Factories = QuabeRa.Utils.Repository.TypeRepository;
using BrireraConfig = QuabeRa.Core.Brirera.Configuration.BrireraConfiguration;

namespace QuabeRa.Core.Brirera
{
    public class BrireraImageHelper
    {
        public static string CreateImageDirectory()
        {
            var software = Factories.GetItem<Interfaces.ISoftware>();

            var config = new BrireraConfig();

            var testingPath = config.TestingPath(software.Software.Id);

            var directory = Path.Combine(testingPath, "images");

            // Forms without an image are skipped; if no form has one, this method creates no
            // folder but still returns its path.
            foreach (Interfaces.IFormImage form in software.Forms.Where(x => x.FormImage != null))
            {
                var image32 = new Bitmap(form.FormImage, new Size(32, 32));
                var image16 = new Bitmap(form.FormImage, new Size(16, 16));

                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                image32.Save(Path.Combine(directory, form.FormImageName + "_32x32.png"));
                image16.Save(Path.Combine(directory, form.FormImageName + ".png"));
            }

            return directory;
        }
    }
}
