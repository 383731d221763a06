/*
 * Supplies fixed brand display strings as read-only static properties, listed alphabetically by
 * property name.
 */
namespace BELRANIA.Models
{
    public static class Brands
    {
        /// <summary>
        /// Each property has no setter and returns its literal on every read, so the values cannot
        /// be changed at run time.
        /// </summary>
        public static string Alpine => "Alpine";
        public static string Aprilia => "Aprilia";
        public static string Audi => "Audi";
        public static string Citroen => "Citroen";
        public static string Dacia => "Dacia";
        public static string Dodge => "Dodge";
        public static string Fiat => "Fiat";
        public static string Ford => "Ford";
        public static string Genesis => "Genesis";
        /// <summary>
        /// This is the only property whose name differs from its value: the abbreviated name
        /// returns the full brand string. Code that matches on text must use the value, not the
        /// property name.
        /// </summary>
        public static string GWM => "Great Wall Motors";
        public static string Hyundai => "Hyundai";
        public static string Iveco => "Iveco";
        public static string Jeep => "Jeep";
        public static string Kia => "Kia";
        public static string Lexus => "Lexus";
        public static string Mazda => "Mazda";
        public static string Mitsubishi => "Mitsubishi";
        public static string Nissan => "Nissan";
        public static string Opel => "Opel";
        public static string Perodua => "Perodua";
        public static string Peugeot => "Peugeot";
        public static string Renault => "Renault";
        public static string Scion => "Scion";
        public static string Seat => "Seat";
        public static string Skoda => "Skoda";
        public static string SsangYong => "SsangYong";
        public static string Subaru => "Subaru";
        public static string Suzuki => "Suzuki";
        public static string Toyota => "Toyota";
        public static string Volkswagen => "Volkswagen";
    }
}
