/*
 * Measurement unit: Pixel is zero and Percent is one.
 */
namespace BrileVan.Html.Editor
{
    public enum MeasurementOption
    {
        Pixel = 0,
        Percent = 1,
    }
}
