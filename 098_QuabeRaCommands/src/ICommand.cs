/*
 * Describes a command by the items that present it: a caption, raster and SVG images with their
 * names and use flags, a ribbon style, and enabled and hide-when-disabled flags. It also carries a
 * settable Value, an Execute method and property-change notification.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;
using System;
using System.ComponentModel;
using System.Drawing;

namespace QuabeRa.Commands
{
    public interface ICommand : INotifyPropertyChanged
    {
        String Caption { get; }
        Image Image { get; }
        Image LargeImage { get; }
        bool UseImages { get; }
        String ImageName { get; }
        RibbonItemStyles RibbonStyle { get; }
        bool Enabled { get; }
        void Execute();
        object Value { get; set; }
        bool HideWhenDisabled { get; }

        SvgImage SvgImage { get; }
        string SvgImageName { get; }
        bool UseSvgImages { get; }
    }
}
