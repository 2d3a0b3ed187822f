/*
 * Image alignment choices: nine values numbered zero to eight, from AbsBottom to Top.
 */
namespace BrileVan.Html.Editor
{
    public enum ImageAlignOption
    {
        AbsBottom = 0,
        AbsMiddle = 1,
        Baseline = 2,
        Bottom = 3,
        Left = 4,
        Middle = 5,
        Right = 6,
        TextTop = 7,
        Top = 8,
    }
}
