namespace GarmeRen.Speedway
{
    using Ardalis.SmartEnum;

    public enum SpeedwayRole
    {
        /// <summary>
        /// Listed first, so None is value zero and the enum's default.
        /// </summary>
        None,
        Driver,   // Kierowca
        Official, // Kierownik
        Mentor,   // Opiekun
        Steward,  // Sedzia Liniowy
        Referee,  // Sedzia Stolowy
    }
}
