/*
 * Renders a distorted image of the attribute text and writes it as a JPEG to the file named by the
 * single parameter. Format fills a 140 by 50 canvas with a woven background and shrinks a bold
 * Verdana font until the text fits the width. It then turns the text into a path, warps that path
 * by a random perspective, fills it with a confetti brush and scatters small speckles over the
 * image. The method returns an empty string, so the image reaches the caller only through the
 * file.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace MelmeTro.Formatters
{
/// <summary>
/// The Captcha formatter creates a CAPTCHA image where displayed letters are distorted in order to increase
/// security of online stores.
/// The Captcha formatter requires a filename to be specified if used outside of ASP.net/IIS context.
/// 
/// Example:
/// 
/// [!captcha(filename="<%storePath%>_captcha.jpg")]
/// 
/// <img src="<%storeRoot%>_captcha.jpg"/>
/// <input type="hidden" name="captcha" value="<%storeRoot%>_captcha.jpg"/>
/// 
/// db.set('captcha', storePath + '_captcha.jpg');
/// db.store('captchaimage', lookup('captcha'));
/// 
/// <input type="text" name="<%sendKey("captchaimage")%>"/>
/// 
/// </summary>
public class captcha : SingleValueNotNullFormatter, RSBFormatter {
    
    /// <summary>
    /// Canvas width and height in pixels. They also set the font fitting limit, the range of the
    /// warp offsets and the speckle count.
    /// </summary>
    int w = 140;
    int h = 50;
    /// <summary>
    /// One Random per formatter instance, reused across calls, so each image gets new warp points
    /// and speckle positions.
    /// </summary>
    Random random = new Random();
  
    public string Info() {
        string s = "<rsb:info title='[rss:attr | captcha(filename)]' " +
            "desc='Returns a captcha image.  If the file name is not defined the result will be streamed.'>" +
            Core.FGRAPHICSNS +
            "<input name='filename' desc='If defined, the filename to write the image to.' />" +
            "<output desc='The captcha.'/>" +
            "</rsb:info>";
        return s;
    }

    public override string Format(string aval, string[] param) {         
        string fn = "";       
        // Only exactly one parameter is taken as the file name. Zero, two or more parameters leave
        // fn empty, which ends in the exception below.
        if (param.Length == 1) {
            fn = param[0];
        }

        Bitmap bmp = new Bitmap(w, h, PixelFormat.Format32bppArgb);
        Graphics gfx = Graphics.FromImage(bmp);
        gfx.SmoothingMode = SmoothingMode.AntiAlias;
        Rectangle rect = new Rectangle(0, 0, w, h);

        HatchBrush hatchBrush = new HatchBrush(
           HatchStyle.Weave, Color.LightGray, Color.White);
        gfx.FillRectangle(hatchBrush, rect);

        SizeF size;
        float fontSize = rect.Height + 1;
        Font font = null;

        // fontSize starts at 51 and is decremented before the first measurement, so the first size
        // tried is 50. It keeps shrinking while the measured text is wider than 140 pixels.
        do {
            fontSize--;
            if (font != null) font.Dispose();
            font = new Font("Verdana", fontSize, FontStyle.Bold);
            size = gfx.MeasureString(aval, font);
        } while (size.Width > rect.Width);

        font.Dispose();
        // The path is built with a font 5 points larger than the last size that fit, so the drawn
        // text is bigger than the measured fit.
        font = new Font("Verdana", fontSize + 5, FontStyle.Bold);

        StringFormat format = new StringFormat();
        format.Alignment = StringAlignment.Center;
        format.LineAlignment = StringAlignment.Center;

        GraphicsPath path = new GraphicsPath();
        path.AddString(aval, font.FontFamily, (int)font.Style,font.Size, rect, format);
   
        float v = 4F;
        // Each corner of the rectangle moves inward by a random amount up to a quarter of the
        // side. For the 140 by 50 canvas that is 0 to 34.75 in x and 0 to 12.25 in y.
        PointF[] points = {
                new PointF(random.Next(rect.Width) / v, random.Next(rect.Height) / v),
                new PointF(rect.Width - random.Next(rect.Width) / v, random.Next(rect.Height) / v),
                new PointF(random.Next(rect.Width) / v, rect.Height - random.Next(rect.Height) / v),
                new PointF(rect.Width - random.Next(rect.Width) / v, rect.Height - random.Next(rect.Height) / v)             
                };
        Matrix matrix = new Matrix();
        matrix.Translate(0F, 0F);

        path.Warp(points, rect, matrix, WarpMode.Perspective, 0F);

        hatchBrush = new HatchBrush(
           HatchStyle.LargeConfetti, Color.LightSlateGray,
              Color.DarkGray);
        gfx.FillPath(hatchBrush, path);

        int m = Math.Max(rect.Width, rect.Height);
        // Draws 140 * 50 / 30 = 233 speckles. m / 50 is 2, so random.Next(2) makes each ellipse 0
        // or 1 pixel wide and high.
        for (int i = 0; i < (int)(rect.Width * rect.Height / 30F); i++) {
            int x = random.Next(rect.Width);
            int y = random.Next(rect.Height);
            int w = random.Next(m / 50);
            int h = random.Next(m / 50);
            gfx.FillEllipse(hatchBrush, x, y, w, h);
        }
        font.Dispose();
        hatchBrush.Dispose();
        gfx.Dispose();

        // The image is fully drawn before the file name is checked. An empty name disposes the
        // bitmap and throws; otherwise the finally block disposes it even if Save fails.
        if (fn.Equals("")) {
            bmp.Dispose();
            throw new RSBException("Captcha", "To use Captcha outside of web context, please provide a filename");
        } else {
            try {
                bmp.Save(fn, ImageFormat.Jpeg);
            } finally {
                bmp.Dispose();
            }
        }
        string val = "";
        return val;
    }
}
}
