using System.ComponentModel;
using System.Windows.Forms;

namespace AKT3.Controls.Extensions;

/// <summary>
/// Extension methods for controls
/// </summary>
public static class ControlExtension
{
    /// <summary>
    /// Cached for the whole process after the first call, whichever control asked first; later
    /// calls ignore their argument.
    /// </summary>
    private static bool? _isDesignMode;

    /// <summary>
    /// Gets a value that indicates whether you are in design mode
    /// </summary>
    /// <param name="control">The control.</param>
    /// <returns><c>true</c> if [is design mode] [the specified control]; otherwise, <c>false</c>.</returns>
    [Browsable(false)]
    public static bool IsDesignMode(this System.Windows.Forms.Control control)
    {
        if (!_isDesignMode.HasValue)
        {
            _isDesignMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;
            // Walks up the parent chain until some ancestor's site reports design mode; a control
            // without a site resets the answer to false.
            while (!_isDesignMode.Value && control != null)
            {
                if (control.Site != null)
                    _isDesignMode = control.Site.DesignMode;
                else
                    _isDesignMode = false;

                control = control.Parent;
            }
        }
        return _isDesignMode.Value;
    }
}
