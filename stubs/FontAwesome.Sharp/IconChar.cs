// Remplaçant de la bibliothèque FontAwesome.Sharp (non servie par NuGet ici) : les valeurs
// d'IconChar employées par le programme, chacune valant le point de code du glyphe dans la police
// Font Awesome 4.7 de Debian (paquet fonts-font-awesome).
namespace FontAwesome.Sharp
{
    public enum IconChar
    {
        None = 0,
        Search = 0xf002,
        Print = 0xf02f,
        QuestionCircle = 0xf059,
        CalendarAlt = 0xf073,
        ChartBar = 0xf080,
        Cogs = 0xf085,
        ClipboardList = 0xf0ea,
        Desktop = 0xf108,
        MobileAlt = 0xf10b,
        Cubes = 0xf1b3,
        BalanceScale = 0xf24e,
        HourglassHalf = 0xf252
    }

    public enum FlipOrientation
    {
        Normal
    }
}
