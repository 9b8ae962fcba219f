/*
 * Declares a page-changed event delegate and an internal enum of zoom modes that includes a Custom
 * setting.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace DotNet.WinForm
{
    public delegate void PageChangedEventHandler(object sender, EventArgs e);

    internal enum ZoomMode
    {
        ActualSize,
        FullPage,
        PageWidth,
        TwoPages,
        Custom
    }
}
