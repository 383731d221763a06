/*
 * Builds a fixed catalogue of pictures with captions. Each public static field holds one
 * ImageWithDesc, created from a relative path under an images folder and a short caption. Nothing
 * here collects the fields into a list or offers a lookup, so other code reaches an entry only by
 * naming its field. Most units get a numbered pair of entries that share one caption, while a few
 * have a single entry or a set of three. Every initializer runs once, in declaration order, before
 * any field is first read, and because no field is readonly, the whole catalogue lives in shared
 * static state.
 */
namespace BELRANIA
{
    /// <summary>
    /// Being static, the class cannot be instantiated and holds only static members. Its state is
    /// the set of field values, created during type initialization. If any single ImageWithDesc
    /// constructor call throws there, the whole type fails to initialize, and every later read of
    /// any field in the class throws a TypeInitializationException.
    /// </summary>
    public static class ImageRepository
    {
        /// <summary>
        /// The @ prefix makes this caption a verbatim literal, but it has no backslashes or
        /// escapes, so it is the same text a plain literal would give. The path is a regular
        /// literal, where "\\" is one backslash, so the text passed is images\Alpine_A110R_1.jpeg.
        /// It has no drive or leading separator, so what it resolves against is up to whatever code
        /// opens it.
        /// </summary>
        public static ImageWithDesc Alpine_A110R_1 = new ImageWithDesc("images\\Alpine_A110R_1.jpeg", @"Alpine A110R");
        /// <summary>
        /// This repeats the caption of the entry above, so within a pair only the path and the _1
        /// or _2 suffix tell the two images apart. Each initializer calls new separately, so the
        /// two fields hold two distinct objects even though their captions are equal strings.
        /// </summary>
        public static ImageWithDesc Alpine_A110R_2 = new ImageWithDesc("images\\Alpine_A110R_2.jpeg", @"Alpine A110R");
        /// <summary>
        /// Here the caption holds "\n", a single line-feed character, so it spans two lines. The
        /// first line gives the unit's name and the second lists part codes joined with " + ". The
        /// path itself contains no line break.
        /// </summary>
        public static ImageWithDesc Aprilia_Tuareg_SPC5645S_1 = new ImageWithDesc("images\\Aprilia_Tuareg_SPC5645S_1.jpeg", "Aprilia Tuareg\nSPC5645S + 24C512");
        public static ImageWithDesc Aprilia_Tuareg_SPC5645S_2 = new ImageWithDesc("images\\Aprilia_Tuareg_SPC5645S_2.jpeg", "Aprilia Tuareg\nSPC5645S + 24C512");
        /// <summary>
        /// This caption breaks lines with "\r\n", which is two characters, while the entries above
        /// use "\n" alone. Both styles occur throughout the class. Code that splits captions only
        /// on "\r\n" would leave the "\n" captions as one piece, and splitting only on "\n" would
        /// leave a trailing carriage return on each first line.
        /// </summary>
        public static ImageWithDesc Dodge_Charger_R7F701411_1 = new ImageWithDesc("images\\Dodge_Charger_R7F701411_1.jpeg", "Dodge Charger\r\nR7F701411");
        public static ImageWithDesc Dodge_Charger_R7F701411_2 = new ImageWithDesc("images\\Dodge_Charger_R7F701411_2.jpeg", "Dodge Charger\r\nR7F701411");
        /// <summary>
        /// This group has three entries, suffixed _1 to _3, rather than the usual two. Its caption
        /// puts the name and part code on one line, separated only by a space, so it renders as a
        /// single line unlike the broken captions nearby.
        /// </summary>
        public static ImageWithDesc Dodge_RAM_R7F701401_1 = new ImageWithDesc("images\\Dodge_RAM_R7F701401_1.jpeg", "Dodge RAM R7F701401");
        public static ImageWithDesc Dodge_RAM_R7F701401_2 = new ImageWithDesc("images\\Dodge_RAM_R7F701401_2.jpeg", "Dodge RAM R7F701401");
        public static ImageWithDesc Dodge_RAM_R7F701401_3 = new ImageWithDesc("images\\Dodge_RAM_R7F701401_3.jpeg", "Dodge RAM R7F701401");
        /// <summary>
        /// This next set of three differs from the previous set only in the part code inside its
        /// field name, path and caption. Each of those three strings is written out separately, so
        /// changing the code in one place does not change it in the others.
        /// </summary>
        public static ImageWithDesc Dodge_RAM_R7F701404_1 = new ImageWithDesc("images\\Dodge_RAM_R7F701404_1.jpeg", "Dodge RAM R7F701404");
        public static ImageWithDesc Dodge_RAM_R7F701404_2 = new ImageWithDesc("images\\Dodge_RAM_R7F701404_2.jpeg", "Dodge RAM R7F701404");
        public static ImageWithDesc Dodge_RAM_R7F701404_3 = new ImageWithDesc("images\\Dodge_RAM_R7F701404_3.jpeg", "Dodge RAM R7F701404");
        /// <summary>
        /// The caption is two lines joined by "\r\n", and its second line is a part code that also
        /// appears in the field name and the path. Those are three independent literals, so the
        /// file opened and the text shown are set only by the two constructor arguments, never by
        /// the field name.
        /// </summary>
        public static ImageWithDesc Fiat_Tipo_D70F3526_1 = new ImageWithDesc("images\\Fiat_Tipo_D70F3526_1.jpeg", "Fiat Tipo\r\nD70F3526");
        public static ImageWithDesc Fiat_Tipo_D70F3526_2 = new ImageWithDesc("images\\Fiat_Tipo_D70F3526_2.jpeg", "Fiat Tipo\r\nD70F3526");
        /// <summary>
        /// Neither this pair's caption nor its path carries a part code, so the caption is a single
        /// line of plain name text with no break.
        /// </summary>
        public static ImageWithDesc Fiat_Toro_Ranch_1 = new ImageWithDesc("images\\Fiat_Toro_Ranch_1.jpeg", "Fiat Toro Ranch");
        public static ImageWithDesc Fiat_Toro_Ranch_2 = new ImageWithDesc("images\\Fiat_Toro_Ranch_2.jpeg", "Fiat Toro Ranch");
        public static ImageWithDesc Fiat_Fastback_R7F701422_1 = new ImageWithDesc("images\\Fiat_Fastback_R7F701422_1.jpeg", "Fiat Fastback\nR7F701422");
        public static ImageWithDesc Fiat_Fastback_R7F701422_2 = new ImageWithDesc("images\\Fiat_Fastback_R7F701422_2.jpeg", "Fiat Fastback\nR7F701422");
        public static ImageWithDesc Fiat_Fullback_D70F3421_1 = new ImageWithDesc("images\\Fiat_Fullback_D70F3421_1.jpeg", "Fiat Fullback\nD70F3421");
        public static ImageWithDesc Fiat_Fullback_D70F3421_2 = new ImageWithDesc("images\\Fiat_Fullback_D70F3421_2.jpeg", "Fiat Fullback\nD70F3421");
        /// <summary>
        /// The captions in this pair differ. The _2 entry adds a trailing word to the caption, so
        /// equal captions within a pair are common but not a rule that code may rely on.
        /// </summary>
        public static ImageWithDesc Ford_Ranger_R7F701441_1 = new ImageWithDesc("images\\Ford_Ranger_R7F701441_1.jpeg", "Ford Ranger R7F701441");
        public static ImageWithDesc Ford_Ranger_R7F701441_2 = new ImageWithDesc("images\\Ford_Ranger_R7F701441_2.jpeg", "Ford Ranger R7F701441 Dashplug");
        public static ImageWithDesc Ford_Bronco_R7F701441_1 = new ImageWithDesc("images\\Ford_Bronco_R7F701441_1.jpeg", "Ford Bronco R7F701441");
        public static ImageWithDesc Ford_Bronco_R7F701441_2 = new ImageWithDesc("images\\Ford_Bronco_R7F701441_2.jpeg", "Ford Bronco R7F701441 Dashplug");
        /// <summary>
        /// The field name is in upper case while its path keeps mixed case. The field name is only
        /// the C# identifier used to reach the object, and the constructor receives just the two
        /// strings, so renaming the field leaves the referenced file unchanged.
        /// </summary>
        public static ImageWithDesc GENESIS_GX80_1 = new ImageWithDesc("images\\Genesis_GX80_1.jpeg", "GENESIS GX80");
        public static ImageWithDesc GENESIS_GX80_2 = new ImageWithDesc("images\\Genesis_GX80_2.jpeg", "GENESIS GX80");
        public static ImageWithDesc GENESIS_G80_R7F701403_1 = new ImageWithDesc("images\\Genesis_G80_R7F701403_1.jpeg", "GENESIS G80\r\nR7F701403");
        public static ImageWithDesc GENESIS_G80_R7F701403_2 = new ImageWithDesc("images\\Genesis_G80_R7F701403_2.jpeg", "GENESIS G80\r\nR7F701403");
        /// <summary>
        /// This field's name and its path spell the unit differently, and the caption adds a word
        /// found in neither. As elsewhere, the path literal alone selects the image file for this
        /// entry.
        /// </summary>
        public static ImageWithDesc GENESIS_G80_2020_R7F701403_1 = new ImageWithDesc("images\\Genesis_GX80_2020_R7F701403_1.jpeg", "GENESIS G80 VIRTUAL\r\nR7F701403");
        public static ImageWithDesc GENESIS_G80_2020_R7F701403_2 = new ImageWithDesc("images\\Genesis_GX80_2020_R7F701403_2.jpeg", "GENESIS G80 VIRTUAL\r\nR7F701403");
        public static ImageWithDesc Great_Wall_Cannon_UTE_1 = new ImageWithDesc("images\\Great_Wall_Cannon_UTE_1.jpeg", "Great Wall Cannon UTE");
        public static ImageWithDesc Great_Wall_Cannon_UTE_2 = new ImageWithDesc("images\\Great_Wall_Cannon_UTE_2.jpeg", "Great Wall Cannon UTE");
        /// <summary>
        /// The path begins with a prefix that differs from the start of the field name. Someone
        /// searching the images folder by field name will not find this file under that name; they
        /// need the text inside the literal.
        /// </summary>
        public static ImageWithDesc Great_Wall_Haval_H9_1 = new ImageWithDesc("images\\GWM_Haval_H9_1.jpeg", "Great Wall Haval H9");
        public static ImageWithDesc Great_Wall_Haval_H9_2 = new ImageWithDesc("images\\GWM_Haval_H9_2.jpeg", "Great Wall Haval H9");
        public static ImageWithDesc Great_Wall_Haval_F7_1 = new ImageWithDesc("images\\GWM_Haval_F7_1.jpeg", "Great Wall Haval F7");
        public static ImageWithDesc Great_Wall_Haval_F7_2 = new ImageWithDesc("images\\GWM_Haval_F7_2.jpeg", "Great Wall Haval F7");
        public static ImageWithDesc Hyundai_Grandeur_R7F701418_1 = new ImageWithDesc("images\\Hyundai_Grandeur_R7F701418_1.jpeg", "Hyundai Grandeur\nR7F701418");
        public static ImageWithDesc Hyundai_Grandeur_R7F701418_2 = new ImageWithDesc("images\\Hyundai_Grandeur_R7F701418_2.jpeg", "Hyundai Grandeur\nR7F701418");
        /// <summary>
        /// Here the caption's first line has three words before the "\r\n" break, so captions vary
        /// in length per entry. Any layout that reserves space for them has to handle the longest
        /// first line in the class, not a fixed width.
        /// </summary>
        public static ImageWithDesc Hyundai_Grandeur_Virtual_R7F701414_1 = new ImageWithDesc("images\\Hyundai_Grandeur_Virtual_R7F701414_1.jpeg", "Hyundai Grandeur Virtual\r\nR7F701414");
        public static ImageWithDesc Hyundai_Grandeur_Virtual_R7F701414_2 = new ImageWithDesc("images\\Hyundai_Grandeur_Virtual_R7F701414_2.jpeg", "Hyundai Grandeur Virtual\r\nR7F701414");
        /// <summary>
        /// The second line lists two part codes joined by " + ". The joiner is plain caption text
        /// and is not parsed anywhere in this class.
        /// </summary>
        public static ImageWithDesc Hyundai_Ioniq_1Gauge_SPC5645_1 = new ImageWithDesc("images\\Hyundai_Ioniq_1Gauge_SPC5645_1.jpeg", "Hyundai Ioniq 1 Gauge\nSPC5645 + 24C32");
        public static ImageWithDesc Hyundai_Ioniq_1Gauge_SPC5645_2 = new ImageWithDesc("images\\Hyundai_Ioniq_1Gauge_SPC5645_2.jpeg", "Hyundai Ioniq 1 Gauge\nSPC5645 + 24C32");
        public static ImageWithDesc Hyundai_I10_2018_R7F701403_24C32_1 = new ImageWithDesc("images\\Hyundai_I10_2018_R7F701403_24C32_1.jpeg", "Hyundai I10 2018\r\nR7F701403 24C32");
        public static ImageWithDesc Hyundai_I10_2018_R7F701403_24C32_2 = new ImageWithDesc("images\\Hyundai_I10_2018_R7F701403_24C32_2.jpeg", "Hyundai I10 2018\r\nR7F701403 24C32");
        public static ImageWithDesc Hyundai_I10_912XHY256_1 = new ImageWithDesc("images\\Hyundai_I10_912XHY256_1.jpeg", "Hyundai I10\r\n912XHY256");
        public static ImageWithDesc Hyundai_I10_912XHY256_2 = new ImageWithDesc("images\\Hyundai_I10_912XHY256_2.jpeg", "Hyundai I10\r\n912XHY256");
        public static ImageWithDesc Hyundai_I20_R7F701403_24C32_1 = new ImageWithDesc("images\\Hyundai_I20_R7F701403_24C32_1.jpeg", "Hyundai I20\r\nR7F701403 24C32");
        public static ImageWithDesc Hyundai_I20_R7F701403_24C32_2 = new ImageWithDesc("images\\Hyundai_I20_R7F701403_24C32_2.jpeg", "Hyundai I20\r\nR7F701403 24C32");
        public static ImageWithDesc Hyundai_Ioniq_1 = new ImageWithDesc("images\\Hyundai_Ioniq_1.jpeg", "Hyundai Ioniq");
        public static ImageWithDesc Hyundai_Ioniq_2 = new ImageWithDesc("images\\Hyundai_Ioniq_2.jpeg", "Hyundai Ioniq");
        public static ImageWithDesc Hyundai_I10_1 = new ImageWithDesc("images\\Hyundai_I10_1.jpeg", "Hyundai I10");
        public static ImageWithDesc Hyundai_I10_2 = new ImageWithDesc("images\\Hyundai_I10_2.jpeg", "Hyundai I10");
        /// <summary>
        /// This is a single entry with no _1 or _2 suffix. Its path carries a part code the field
        /// name lacks, and its caption's first line ends with a "+" sign before the "\n" break.
        /// </summary>
        public static ImageWithDesc Hyundai_Palisade_2022 = new ImageWithDesc("images\\Hyundai_Palisade_2022_R7F701414.jpeg", "Hyundai Palisade 2022+\nR7F701414");
        public static ImageWithDesc Hyundai_Tucson_R7F701421_ANALOG_1 = new ImageWithDesc("images\\Hyundai_Tucson_R7F701421_ANALOG_1.jpeg", "Hyundai Tucson 2022 analog\nR7F701421");
        public static ImageWithDesc Hyundai_Tucson_R7F701421_ANALOG_2 = new ImageWithDesc("images\\Hyundai_Tucson_R7F701421_ANALOG_2.jpeg", "Hyundai Tucson 2022 analog\nR7F701421");
        /// <summary>
        /// The extension in this path is .jpg, while most entries use .jpeg. The extension is part
        /// of the literal, so this entry names a file with that exact ending. The caption stays on
        /// one line and ends with a parenthesised tag.
        /// </summary>
        public static ImageWithDesc Hyundai_Tucson_full_LCD = new ImageWithDesc("images\\Hyundai_Tucson_full_LCD.jpg", "Hyundai Tucson full lcd R7F701421 (CANFD)");
        /// <summary>
        /// The path is much shorter than the caption and names no part code, while the caption
        /// packs the unit name, a part code and two qualifiers into one line with no break.
        /// </summary>
        public static ImageWithDesc Hyundai_SantaFE_full_LCD_CAN_MOBIS = new ImageWithDesc("images\\Hyundai_SantaFE.jpg", "Hyundai SantaFE S32K146 full LCD MOBIS (CAN)");
        public static ImageWithDesc Hyundai_Sonata_2020_R7F701404_1 = new ImageWithDesc("images\\Hyundai_Sonata_2020_R7F701404_1.jpeg", "Hyundai Sonata 2020\r\nR7F701404");
        public static ImageWithDesc Hyundai_Sonata_2020_R7F701404_2 = new ImageWithDesc("images\\Hyundai_Sonata_2020_R7F701404_2.jpeg", "Hyundai Sonata 2020\r\nR7F701404");
        public static ImageWithDesc Hyundai_Sonata_2020_R7F701414_1 = new ImageWithDesc("images\\Hyundai_Sonata_2020_R7F701414_1.jpeg", "Hyundai Sonata 2020\r\nR7F701414");
        public static ImageWithDesc Hyundai_Sonata_2020_R7F701414_2 = new ImageWithDesc("images\\Hyundai_Sonata_2020_R7F701414_2.jpeg", "Hyundai Sonata 2020\r\nR7F701414");
        public static ImageWithDesc Hyundai_Sonata_2022_1 = new ImageWithDesc("images\\Hyundai_Sonata_2022_1.jpeg", "Hyundai Sonata\r\nR7F701406");
        public static ImageWithDesc Hyundai_Sonata_2022_2 = new ImageWithDesc("images\\Hyundai_Sonata_2022_2.jpeg", "Hyundai Sonata\r\nR7F701406");
        public static ImageWithDesc Hyundai_Tucson_R7F701421_1 = new ImageWithDesc("images\\Hyundai_Tucson_R7F701421_1.jpeg", "Hyundai Tucson\nR7F701421");
        public static ImageWithDesc Hyundai_Tucson_R7F701421_2 = new ImageWithDesc("images\\Hyundai_Tucson_R7F701421_2.jpeg", "Hyundai Tucson\nR7F701421");
        public static ImageWithDesc Hyundai_Tucson_2020_R7F701408_1 = new ImageWithDesc("images\\Hyundai_Tucson_2020_R7F701408_1.jpeg", "Hyundai Tucson 2020\r\nR7F701408");
        public static ImageWithDesc Hyundai_Tucson_2020_R7F701408_2 = new ImageWithDesc("images\\Hyundai_Tucson_2020_R7F701408_2.jpeg", "Hyundai Tucson 2020\r\nR7F701408");
        public static ImageWithDesc Hyundai_Venue_2020_1 = new ImageWithDesc("images\\Hyundai_Venue_2020_1.jpeg", "Hyundai Venue 2020");
        public static ImageWithDesc Hyundai_Venue_2020_2 = new ImageWithDesc("images\\Hyundai_Venue_2020_2.jpeg", "Hyundai Venue 2020");
        public static ImageWithDesc Hyundai_Venue_2022_1 = new ImageWithDesc("images\\Hyundai_Venue_2022_1.jpeg", "Hyundai Venue 2022");
        public static ImageWithDesc Hyundai_Venue_2022_2 = new ImageWithDesc("images\\Hyundai_Venue_2022_2.jpeg", "Hyundai Venue 2022");
        public static ImageWithDesc Hyundai_Verna_R5F10D_1 = new ImageWithDesc("images\\Hyundai_Verna_R5F10D_1.jpeg", "Hyundai Verna\nR5F10D");
        public static ImageWithDesc Hyundai_Verna_R5F10D_2 = new ImageWithDesc("images\\Hyundai_Verna_R5F10D_2.jpeg", "Hyundai Verna\nR5F10D");
        /// <summary>
        /// The path spells the middle segment without the trailing E that the field name has, so
        /// the two cannot be derived from each other. The caption contains an ampersand and a "\n"
        /// break.
        /// </summary>
        public static ImageWithDesc Hyundai_Kona_STMOTIVE_1 = new ImageWithDesc("images\\Hyundai_Kona_STMOTIV_1.jpeg", "Kona S&T Motive\nS6J32B");
        public static ImageWithDesc Hyundai_Kona_STMOTIVE_2 = new ImageWithDesc("images\\Hyundai_Kona_STMOTIV_2.jpeg", "Kona S&T Motive\nS6J32B");
        public static ImageWithDesc Hyundai_Veloster_STMOTIVE_1 = new ImageWithDesc("images\\Hyundai_Veloster_STMOTIV_S6J32_1.jpeg", "Veloster S&T Motive\nS6J32B");
        public static ImageWithDesc Hyundai_Veloster_STMOTIVE_2 = new ImageWithDesc("images\\Hyundai_Veloster_STMOTIV_S6J32_2.jpeg", "Veloster S&T Motive\nS6J32B");
        public static ImageWithDesc Iveco_Daily_R7F701442_1 = new ImageWithDesc("images\\Iveco_Daily_R7F701442_1.jpeg", "Iveco Daily\r\nR7F701442");
        public static ImageWithDesc Iveco_Daily_R7F701442_2 = new ImageWithDesc("images\\Iveco_Daily_R7F701442_2.jpeg", "Iveco Daily\r\nR7F701442");
        public static ImageWithDesc Jeep_Wrangler_1 = new ImageWithDesc("images\\Jeep_Wrangler_1.jpeg", "Jeep Wrangler");
        public static ImageWithDesc Jeep_Wrangler_2 = new ImageWithDesc("images\\Jeep_Wrangler_2.jpeg", "Jeep Wrangler");
        public static ImageWithDesc Jeep_Renegade_Hybrid_R7F701406_95640_1 = new ImageWithDesc("images\\Jeep_Renegade_Hybrid_R7F701406_95640_1.jpeg", "Jeep Renegade Hybrid\r\nR7F701406 95640");
        public static ImageWithDesc Jeep_Renegade_Hybrid_R7F701406_95640_2 = new ImageWithDesc("images\\Jeep_Renegade_Hybrid_R7F701406_95640_2.jpeg", "Jeep Renegade Hybrid\r\nR7F701406 95640");
        /// <summary>
        /// The caption's first line ends with a space before "\r\n", so it carries a trailing
        /// blank. Trimming or comparing captions would treat it as different from the same text
        /// without the space.
        /// </summary>
        public static ImageWithDesc Jeep_Wrangler_Rubicon_1 = new ImageWithDesc("images\\Jeep_Wrangler_Rubicon_R7F701422_1.jpeg", "Jeep Wrangler Rubicon \r\nR7F701422 + 95320");
        public static ImageWithDesc Jeep_Wrangler_Rubicon_2 = new ImageWithDesc("images\\Jeep_Wrangler_Rubicon_R7F701422_2.jpeg", "Jeep Wrangler Rubicon \r\nR7F701422 + 95320");
        public static ImageWithDesc Jeep_Commander_MOPAR_1 = new ImageWithDesc("images\\Jeep_Commander_MOPAR_1.jpeg", "Jeep Commander");
        public static ImageWithDesc Jeep_Commander_MOPAR_2 = new ImageWithDesc("images\\Jeep_Commander_MOPAR_2.jpeg", "Jeep Commander");
        public static ImageWithDesc Jeep_Compass_1 = new ImageWithDesc("images\\Jeep_Compass_1.jpeg", "Jeep Compass");
        public static ImageWithDesc Jeep_Compass_2 = new ImageWithDesc("images\\Jeep_Compass_2.jpeg", "Jeep Compass");
        public static ImageWithDesc Jeep_CompassII_1 = new ImageWithDesc("images\\Jeep_CompassII_1.jpeg", "Jeep Compass II\r\nR7F701406 + 95320");
        public static ImageWithDesc Jeep_CompassII_2 = new ImageWithDesc("images\\Jeep_CompassII_2.jpeg", "Jeep Compass II\r\nR7F701406 + 95320");
        /// <summary>
        /// The part code in this pair's field name, path and caption is longer than the
        /// nine-character codes used by many neighbouring entries. It is written identically in all
        /// three literals.
        /// </summary>
        public static ImageWithDesc Jeep_Compass_Digital_R7F7016473_1 = new ImageWithDesc("images\\Jeep_Compass_Digital_R7F7016473_1.jpeg", "Jeep Compass Digital\r\nR7F7016473");
        public static ImageWithDesc Jeep_Compass_Digital_R7F7016473_2 = new ImageWithDesc("images\\Jeep_Compass_Digital_R7F7016473_2.jpeg", "Jeep Compass Digital\r\nR7F7016473");
        public static ImageWithDesc Jeep_Grand_Cherokee_V_1 = new ImageWithDesc("images\\Jeep_Grand_Cherokee_V_1.jpeg", "Jeep Grand Cherokee");
        public static ImageWithDesc Jeep_Grand_Cherokee_V_2 = new ImageWithDesc("images\\Jeep_Grand_Cherokee_V_2.jpeg", "Jeep Grand Cherokee");
        public static ImageWithDesc Jeep_Grand_Wagoneer_1 = new ImageWithDesc("images\\Jeep_Grand_Wagoneer_1.jpeg", "Jeep Grand Wagoneer");
        public static ImageWithDesc Jeep_Grand_Wagoneer_2 = new ImageWithDesc("images\\Jeep_Grand_Wagoneer_2.jpeg", "Jeep Grand Wagoneer");
        /// <summary>
        /// The field name for this pair has no part code, but the caption's second line supplies
        /// one. Field names are not a reliable index of caption contents.
        /// </summary>
        public static ImageWithDesc Kia_Bongo_1 = new ImageWithDesc("images\\Kia_Bongo_1.jpeg", "Kia Bongo\r\nR7F701403");
        public static ImageWithDesc Kia_Bongo_2 = new ImageWithDesc("images\\Kia_Bongo_2.jpeg", "Kia Bongo\r\nR7F701403");
        /// <summary>
        /// This is a single entry without a numeric suffix. Its path ends with a tag that the
        /// caption leaves out, while the "\r\n" caption carries the part code on its second line.
        /// </summary>
        public static ImageWithDesc Kia_Carnival_Analog_R7F701421 = new ImageWithDesc("images\\Kia_Carnival_Analog_R7F701421_CANFD.jpeg", "Kia Carnival analog\r\nR7F701421");
        public static ImageWithDesc Kia_Carnival_FULL_DIGITAL_R7F701421_1 = new ImageWithDesc("images\\Kia_Carnival_FULL_DIGITAL_R7F701421_1.jpeg", "Kia Carnival full digital\nR7F701421");
        public static ImageWithDesc Kia_Carnival_FULL_DIGITAL_R7F701421_2 = new ImageWithDesc("images\\Kia_Carnival_FULL_DIGITAL_R7F701421_2.jpeg", "Kia Carnival full digital\nR7F701421");
        public static ImageWithDesc Kia_Forte_R7F701401_1 = new ImageWithDesc("images\\Kia_Forte_R7F701401_1.jpeg", "Kia Forte\nR7F701401");
        public static ImageWithDesc Kia_Forte_R7F701401_2 = new ImageWithDesc("images\\Kia_Forte_R7F701401_2.jpeg", "Kia Forte\nR7F701401");
        public static ImageWithDesc Kia_K5_2022_R7F701414_1 = new ImageWithDesc("images\\Kia_K5_2022_R7F701414_1.jpeg", "Kia K5 2022\r\nR7F701414");
        public static ImageWithDesc Kia_K5_2022_R7F701414_2 = new ImageWithDesc("images\\Kia_K5_2022_R7F701414_2.jpeg", "Kia K5 2022\r\nR7F701414");
        public static ImageWithDesc Kia_Niro_1 = new ImageWithDesc("images\\Kia_Niro_1.jpeg", "Kia Niro");
        public static ImageWithDesc Kia_Niro_2 = new ImageWithDesc("images\\Kia_Niro_2.jpeg", "Kia Niro");
        /// <summary>
        /// Both the field name and the path include a part code, but the caption is a single line
        /// that replaces it with a descriptive phrase. The shown text therefore does not repeat
        /// what the path contains.
        /// </summary>
        public static ImageWithDesc Kia_Niro_R7F701421_1 = new ImageWithDesc("images\\Kia_Niro_R7F701421_1.jpeg", "Kia Niro full LCD");
        public static ImageWithDesc Kia_Niro_R7F701421_2 = new ImageWithDesc("images\\Kia_Niro_R7F701421_2.jpeg", "Kia Niro full LCD");
        public static ImageWithDesc Kia_Rio_D70F3524_1 = new ImageWithDesc("images\\Kia_Rio_D70F3524_1.jpeg", "Kia Rio D70F3524");
        public static ImageWithDesc Kia_Rio_D70F3524_2 = new ImageWithDesc("images\\Kia_Rio_D70F3524_2.jpeg", "Kia Rio D70F3524");
        /// <summary>
        /// The caption puts a parenthesised tag at the end of a single line. The same tag sits in
        /// the field name and path, spelled without the parentheses.
        /// </summary>
        public static ImageWithDesc Kia_Sorento_2020_CANFD_1 = new ImageWithDesc("images\\Kia_Sorento_2020_CANFD_1.jpeg", "Kia Sorento Continental (CANFD)");
        public static ImageWithDesc Kia_Sorento_2020_CANFD_2 = new ImageWithDesc("images\\Kia_Sorento_2020_CANFD_2.jpeg", "Kia Sorento Continental (CANFD)");
        public static ImageWithDesc Kia_Sorento_full_LCD_CANFD = new ImageWithDesc("images\\Kia_Sorento_full_LCD.jpg", "Kia Sorento full LCD Continental (CANFD)");
        public static ImageWithDesc Kia_Sportage_FS32K146_1 = new ImageWithDesc("images\\Kia_Sportage_FS32K146_1.jpeg", "Kia Sportage MOBIS FS32K146");
        public static ImageWithDesc Kia_Sportage_FS32K146_2 = new ImageWithDesc("images\\Kia_Sportage_FS32K146_2.jpeg", "Kia Sportage MOBIS FS32K146");
        public static ImageWithDesc Kia_Sportage_2020_1 = new ImageWithDesc("images\\Kia_Sportage_2020_1.jpeg", "Kia Sportage 2020");
        public static ImageWithDesc Kia_Sportage_2020_2 = new ImageWithDesc("images\\Kia_Sportage_2020_2.jpeg", "Kia Sportage 2020");
        public static ImageWithDesc Kia_Telluride_MOBIS_1 = new ImageWithDesc("images\\Kia_Telluride_MOBIS_S6J332_1.jpeg", "Kia Telluride (MOBIS)\nS6J332");
        public static ImageWithDesc Kia_Telluride_MOBIS_2 = new ImageWithDesc("images\\Kia_Telluride_MOBIS_S6J332_2.jpeg", "Kia Telluride (MOBIS)\nS6J332");
        /// <summary>
        /// These two entries share one caption but do not form a _1 and _2 pair. The first has no
        /// suffix and the second ends in _1, and their paths follow different naming patterns, so
        /// the suffixes cannot be used to find an entry's partner.
        /// </summary>
        public static ImageWithDesc Kia_XCEED_full_LCD_CAN_MOBIS = new ImageWithDesc("images\\Kia_XCEED_S32K164.jpg", "Kia XCEED S32K146 full LCD MOBIS (CAN)");
        public static ImageWithDesc Kia_XCEED_full_LCD_CAN_MOBIS_1 = new ImageWithDesc("images\\Kia_XCEED_MOBIS_1.jpeg", "Kia XCEED S32K146 full LCD MOBIS (CAN)");
        public static ImageWithDesc Kia_MOHAVE_S32K146_MOBIS_1 = new ImageWithDesc("images\\Kia_MOHAVE_S32K146_MOBIS_1.jpeg", "Kia Mohave MOBIS\r\nS32K146");
        public static ImageWithDesc Kia_MOHAVE_S32K146_MOBIS_2 = new ImageWithDesc("images\\Kia_MOHAVE_S32K146_MOBIS_2.jpeg", "Kia Mohave MOBIS\r\nS32K146");
        /// <summary>
        /// The shortest entries in the class: the caption is a single word, and the path is that
        /// word with a numeric suffix.
        /// </summary>
        public static ImageWithDesc KTM_1 = new ImageWithDesc("images\\KTM_1.jpeg", "KTM");
        public static ImageWithDesc KTM_2 = new ImageWithDesc("images\\KTM_2.jpeg", "KTM");
        /// <summary>
        /// Only an _1 entry exists for this unit, with no _2. Code that builds field names by
        /// appending _2 would find nothing to match here.
        /// </summary>
        public static ImageWithDesc Lexus_RX350_DIGITAL_RH850_1 = new ImageWithDesc("images\\Lexus_RX350_DIGITAL_RH850_1.jpeg", "Lexus RX350 DIGITAL\nRH850");
        public static ImageWithDesc Lexus_LS500_DENSO_1 = new ImageWithDesc("images\\Lexus_LS500_DENSO_1.jpeg", "Lexus LS500 DENSO");
        public static ImageWithDesc Lexus_LS500_DENSO_2 = new ImageWithDesc("images\\Lexus_LS500_DENSO_2.jpeg", "Lexus LS500 DENSO");
        public static ImageWithDesc Lexus_LX600_1 = new ImageWithDesc("images\\Lexus_LX600_1.jpeg", "Lexus LX600");
        public static ImageWithDesc Lexus_LX600_2 = new ImageWithDesc("images\\Lexus_LX600_2.jpeg", "Lexus LX600");
        public static ImageWithDesc Lexus_RX500h = new ImageWithDesc("images\\Lexus_RX500h_DENSO.jpeg", "Lexus RX500h\nRH850");
        public static ImageWithDesc Lexus_UX_1 = new ImageWithDesc("images\\Lexus_UX_1.jpeg", "Lexus UX");
        public static ImageWithDesc Lexus_UX_2 = new ImageWithDesc("images\\Lexus_UX_2.jpeg", "Lexus UX");
        /// <summary>
        /// The path joins the model name and number without an underscore, while the field name
        /// separates them. The caption breaks lines with "\r\n".
        /// </summary>
        public static ImageWithDesc Mazda_2_FUJITSU_93C86_1 = new ImageWithDesc("images\\Mazda2_FUJITSU_93C86_1.jpeg", "Mazda 2\r\nFUJITSU 93C86");
        public static ImageWithDesc Mazda_2_FUJITSU_93C86_2 = new ImageWithDesc("images\\Mazda2_FUJITSU_93C86_2.jpeg", "Mazda 2\r\nFUJITSU 93C86");
        public static ImageWithDesc Mazda_2_RH850_1 = new ImageWithDesc("images\\Mazda2_RH850_1.jpeg", "Mazda 2\r\nRH850");
        public static ImageWithDesc Mazda_2_RH850_2 = new ImageWithDesc("images\\Mazda2_RH850_2.jpeg", "Mazda 2\r\nRH850");
        public static ImageWithDesc Mazda_CX3_MB91F577_1 = new ImageWithDesc("images\\Mazda_CX3_MB91F577_1.jpeg", "Mazda CX3\nMB91F577");
        public static ImageWithDesc Mazda_CX3_MB91F577_2 = new ImageWithDesc("images\\Mazda_CX3_MB91F577_2.jpeg", "Mazda CX3\nMB91F577");
        public static ImageWithDesc Mazda_CX5_1 = new ImageWithDesc("images\\Mazda_CX5_1.jpeg", "Mazda CX5");
        public static ImageWithDesc Mazda_CX5_2 = new ImageWithDesc("images\\Mazda_CX5_2.jpeg", "Mazda CX5");
        public static ImageWithDesc Mazda_CX5_93C86_1 = new ImageWithDesc("images\\Mazda_CX5_93C86_1.jpeg", "Mazda CX5\n93C86");
        public static ImageWithDesc Mazda_CX5_93C86_2 = new ImageWithDesc("images\\Mazda_CX5_93C86_2.jpeg", "Mazda CX5\n93C86");
        public static ImageWithDesc Mitsubishi_Eclipse_Cross_D70F3529_1 = new ImageWithDesc("images\\Mitsubishi_Eclipse_Cross_D70F3529_1.jpeg", "Mitsubishi Eclipse Cross");
        public static ImageWithDesc Mitsubishi_Eclipse_Cross_D70F3529_2 = new ImageWithDesc("images\\Mitsubishi_Eclipse_Cross_D70F3529_2.jpeg", "Mitsubishi Eclipse Cross");
        public static ImageWithDesc Mitsubishi_Outlander_D70F3529_1 = new ImageWithDesc("images\\Mitsubishi_Outlander_D70F3529_1.jpeg", "Mitsubishi Outlander");
        public static ImageWithDesc Mitsubishi_Outlander_D70F3529_2 = new ImageWithDesc("images\\Mitsubishi_Outlander_D70F3529_2.jpeg", "Mitsubishi Outlander");
        public static ImageWithDesc Mitsubishi_Outlander_MB91F223_1 = new ImageWithDesc("images\\Mitsubishi_Outlander_MB91F223_1.jpeg", "Mitsubishi Outlander\nMB91F223");
        public static ImageWithDesc Mitsubishi_Outlander_MB91F223_2 = new ImageWithDesc("images\\Mitsubishi_Outlander_MB91F223_2.jpeg", "Mitsubishi Outlander\nMB91F223");
        /// <summary>
        /// The field name and caption both end with a tag that the path omits. The path is the only
        /// argument that refers to a file.
        /// </summary>
        public static ImageWithDesc Nissan_Altima_D70F3532_VDO_1 = new ImageWithDesc("images\\Nissan_Altima_D70F3532_1.jpeg", "Nissan Altima D70F3532 VDO");
        public static ImageWithDesc Nissan_Altima_D70F3532_VDO_2 = new ImageWithDesc("images\\Nissan_Altima_D70F3532_2.jpeg", "Nissan Altima D70F3532 VDO");
        /// <summary>
        /// Declaration order here does not follow the caption text alphabetically, since this pair
        /// sits before the pair after it. The order decides only the sequence in which the static
        /// initializers run, and has no effect on code that reads a field by name.
        /// </summary>
        public static ImageWithDesc Perodua_Alza_R7F701417_1 = new ImageWithDesc("images\\Perodua_Alza_R7F701417_1.jpeg", "Perodua Alza\r\nR7F701417");
        public static ImageWithDesc Perodua_Alza_R7F701417_2 = new ImageWithDesc("images\\Perodua_Alza_R7F701417_2.jpeg", "Perodua Alza\r\nR7F701417");
        public static ImageWithDesc Opel_Corsa_F_R5F10D_1 = new ImageWithDesc("images\\OPEL_CORSA_F_5RF10D_1.jpeg", "Opel Corsa F\r\nR5F10D");
        public static ImageWithDesc Opel_Corsa_F_R5F10D_2 = new ImageWithDesc("images\\OPEL_CORSA_F_5RF10D_2.jpeg", "Opel Corsa F\r\nR5F10D");
        /// <summary>
        /// The caption includes commas, so code that treats captions as comma-separated values
        /// would split it into several pieces.
        /// </summary>
        public static ImageWithDesc PSA_YZK_CMB_N1_N2_N3_1 = new ImageWithDesc("images\\PSA_YZK_CMB_N1_N2_N3_1.jpeg", "PSA YZK CMB N1, N2, N3");
        public static ImageWithDesc PSA_YZK_CMB_N1_N2_N3_2 = new ImageWithDesc("images\\PSA_YZK_CMB_N1_N2_N3_2.jpeg", "PSA YZK CMB N1, N2, N3");
        public static ImageWithDesc PSA_VISTEON_CMB_DN5_1 = new ImageWithDesc("images\\PSA_DN5_1.jpeg", "PSA VISTEON CMB DN5");
        public static ImageWithDesc PSA_VISTEON_CMB_DN5_2 = new ImageWithDesc("images\\PSA_DN5_2.jpeg", "PSA VISTEON CMB DN5");
        public static ImageWithDesc PSA_VISTEON_CMB_P2ANA_1 = new ImageWithDesc("images\\PSA_P2ANA_1.jpeg", "PSA VISTEON CMB P2 ANA");
        public static ImageWithDesc PSA_VISTEON_CMB_P2ANA_2 = new ImageWithDesc("images\\PSA_P2ANA_2.jpeg", "PSA VISTEON CMB P2 ANA");
        public static ImageWithDesc PSA_VISTEON_CMB_QUARTZ_1 = new ImageWithDesc("images\\PSA_QUARTZ_1.jpeg", "PSA VISTEON CMB QUARTZ");
        public static ImageWithDesc PSA_VISTEON_CMB_QUARTZ_2 = new ImageWithDesc("images\\PSA_QUARTZ_2.jpeg", "PSA VISTEON CMB QUARTZ");
        public static ImageWithDesc Renault_Captur_95512_1 = new ImageWithDesc("images\\Renault_Captur_95512_1.jpeg", "Renault Captur Visteon\r\n95512");
        public static ImageWithDesc Renault_Captur_95512_2 = new ImageWithDesc("images\\Renault_Captur_95512_2.jpeg", "Renault Captur Visteon\r\n95512");
        public static ImageWithDesc Renault_Trafic_95640_1 = new ImageWithDesc("images\\Renault_Trafic_95640_1.jpeg", "Renault Trafic\n95640");
        public static ImageWithDesc Renault_Trafic_95640_2 = new ImageWithDesc("images\\Renault_Trafic_95640_2.jpeg", "Renault Trafic\n95640");
        public static ImageWithDesc Scion_IA_FUJITSU_93C86_1 = new ImageWithDesc("images\\ScionIA_FUJITSU_93C86_1.jpeg", "Scion IA\r\nFUJITSU 93C86");
        public static ImageWithDesc Scion_IA_FUJITSU_93C86_2 = new ImageWithDesc("images\\ScionIA_FUJITSU_93C86_2.jpeg", "Scion IA\r\nFUJITSU 93C86");
        /// <summary>
        /// This field name carries a part code that the path leaves out, while the caption restores
        /// it on its second line after "\r\n".
        /// </summary>
        public static ImageWithDesc SsangYong_TIVOLI_R7F701404_1 = new ImageWithDesc("images\\SsangYong_TIVOLI_1.jpeg", "SsangYong TIVOLI\r\nR7F701404");
        public static ImageWithDesc SsangYong_TIVOLI_R7F701404_2 = new ImageWithDesc("images\\SsangYong_TIVOLI_2.jpeg", "SsangYong TIVOLI\r\nR7F701404");
        public static ImageWithDesc SsangYong_Torres_1 = new ImageWithDesc("images\\SsangYong_Torres_1.jpeg", "SsangYong Torres");
        public static ImageWithDesc SsangYong_Torres_2 = new ImageWithDesc("images\\SsangYong_Torres_2.jpeg", "SsangYong Torres");
        public static ImageWithDesc SsangYong_Korando_1 = new ImageWithDesc("images\\SsangYong_Korando_R7F701404_1.jpeg", "SsangYong Korando\r\nR7F701404");
        public static ImageWithDesc SsangYong_Korando_2 = new ImageWithDesc("images\\SsangYong_Korando_R7F701404_2.jpeg", "SsangYong Korando\r\nR7F701404");
        public static ImageWithDesc Subaru_Legacy_D70F3529_1 = new ImageWithDesc("images\\Subaru_Legacy_D70F3529_1.jpeg", "Subaru Legacy\r\nD70F3529");
        public static ImageWithDesc Subaru_Legacy_D70F3529_2 = new ImageWithDesc("images\\Subaru_Legacy_D70F3529_2.jpeg", "Subaru Legacy\r\nD70F3529");
        public static ImageWithDesc Suzuki_Swift_1 = new ImageWithDesc("images\\Suzuki_Swift_1.jpeg", "Suzuki Swift");
        public static ImageWithDesc Suzuki_Swift_2 = new ImageWithDesc("images\\Suzuki_Swift_2.jpeg", "Suzuki Swift");
        public static ImageWithDesc Toyota_Altis_S6J3001_1 = new ImageWithDesc("images\\Toyota_Altis_1.jpeg", "Toyota Altis\r\nS6J3001");
        public static ImageWithDesc Toyota_Altis_S6J3001_2 = new ImageWithDesc("images\\Toyota_Altis_2.jpeg", "Toyota Altis\r\nS6J3001");
        public static ImageWithDesc Toyota_Avanza_R7F701442_1 = new ImageWithDesc("images\\Toyota_Avanza_R7F701442_1.jpeg", "Toyota Avanza");
        public static ImageWithDesc Toyota_Avanza_R7F701442_2 = new ImageWithDesc("images\\Toyota_Avanza_R7F701442_2.jpeg", "Toyota Avanza");
        /// <summary>
        /// The caption ends with a hyphen and has no line break. The path repeats the same segments
        /// as the field name, joined by underscores.
        /// </summary>
        public static ImageWithDesc Toyota_Camry_VDO_2018_1 = new ImageWithDesc("images\\Toyota_Camry_VDO_2018_1.jpeg", "Toyota Camry VDO 2018-");
        public static ImageWithDesc Toyota_Camry_VDO_2018_2 = new ImageWithDesc("images\\Toyota_Camry_VDO_2018_2.jpeg", "Toyota Camry VDO 2018-");
        public static ImageWithDesc Toyota_Avensis_D70F3535_1 = new ImageWithDesc("images\\Toyota_Avensis_D70F3535_1.jpeg", "Toyota Avensis\nD70F3535");
        public static ImageWithDesc Toyota_Avensis_D70F3535_2 = new ImageWithDesc("images\\Toyota_Avensis_D70F3535_2.jpeg", "Toyota Avensis\nD70F3535");
        public static ImageWithDesc Toyota_CHR_R7F701418_VDO_1 = new ImageWithDesc("images\\Toyota_CHR_R7F701418_VDO_1.jpeg", "Toyota C-HR\nR7F701418 VDO");
        public static ImageWithDesc Toyota_CHR_R7F701418_VDO_2 = new ImageWithDesc("images\\Toyota_CHR_R7F701418_VDO_2.jpeg", "Toyota C-HR\nR7F701418 VDO");
        public static ImageWithDesc Toyota_Corolla_D70F3422_VDO_1 = new ImageWithDesc("images\\Toyota_Corolla_D70F3422_VDO_1.jpeg", "Toyota Corolla\r\nD70F3422 VDO");
        public static ImageWithDesc Toyota_Corolla_D70F3422_VDO_2 = new ImageWithDesc("images\\Toyota_Corolla_D70F3422_VDO_2.jpeg", "Toyota Corolla\r\nD70F3422 VDO");
        /// <summary>
        /// This is one of the longest captions. Its first line runs to four words before the "\r\n"
        /// break, and the path adds a supplier tag that the caption does not show.
        /// </summary>
        public static ImageWithDesc Toyota_Corolla_Cross_FULL_DIGITAL_RH850_DENSO_1 = new ImageWithDesc("images\\Toyota_Corolla_Cross_FULL_DIGITAL_RH850_DENSO_1.jpeg", "Toyota Corolla Cross FULL DIGITAL\r\nRH850");
        public static ImageWithDesc Toyota_Corolla_Cross_FULL_DIGITAL_RH850_DENSO_2 = new ImageWithDesc("images\\Toyota_Corolla_Cross_FULL_DIGITAL_RH850_DENSO_2.jpeg", "Toyota Corolla Cross FULL DIGITAL\r\nRH850");
        public static ImageWithDesc Toyota_Corolla_Cross_SEMI_DIGITAL_RH850_DENSO_1 = new ImageWithDesc("images\\Toyota_Corolla_Cross_SEMI_DIGITAL_RH850_DENSO_1.jpeg", "Toyota Corolla Cross SEMI DIGITAL\r\nRH850");
        public static ImageWithDesc Toyota_Corolla_Cross_SEMI_DIGITAL_RH850_DENSO_2 = new ImageWithDesc("images\\Toyota_Corolla_Cross_SEMI_DIGITAL_RH850_DENSO_2.jpeg", "Toyota Corolla Cross SEMI DIGITAL\r\nRH850");
        public static ImageWithDesc Toyota_Corolla_SEMI_DIGITAL_RH850_DENSO_1 = new ImageWithDesc("images\\Toyota_Corolla_SEMI_DIGITAL_RH850_DENSO_1.jpeg", "Toyota Corolla SEMI DIGITAL\r\nRH850");
        public static ImageWithDesc Toyota_Corolla_SEMI_DIGITAL_RH850_DENSO_2 = new ImageWithDesc("images\\Toyota_Corolla_SEMI_DIGITAL_RH850_DENSO_2.jpeg", "Toyota Corolla SEMI DIGITAL\r\nRH850");
        public static ImageWithDesc Toyota_CHR_FULL_DIGITAL_RH850_DENSO_1 = new ImageWithDesc("images\\Toyota_CHR_FULL_DIGITAL_RH850_DENSO_1.jpeg", "Toyota C-HR FULL DIGITAL\r\nRH850");
        public static ImageWithDesc Toyota_CHR_FULL_DIGITAL_RH850_DENSO_2 = new ImageWithDesc("images\\Toyota_CHR_FULL_DIGITAL_RH850_DENSO_2.jpeg", "Toyota C-HR FULL DIGITAL\r\nRH850");
        public static ImageWithDesc Toyota_TUNDRA_FULL_DIGITAL_RH850_DENSO_1 = new ImageWithDesc("images\\Toyota_Tundra_FULL_DIGITAL_RH850_DENSO_1.jpeg", "Toyota Tundra FULL DIGITAL\r\nRH850");
        public static ImageWithDesc Toyota_TUNDRA_FULL_DIGITAL_RH850_DENSO_2 = new ImageWithDesc("images\\Toyota_Tundra_FULL_DIGITAL_RH850_DENSO_2.jpeg", "Toyota Tundra FULL DIGITAL\r\nRH850");
        public static ImageWithDesc Toyota_bZ4X_RH850_DENSO_1 = new ImageWithDesc("images\\Toyota_bZ4X_RH850_DENSO_1.jpeg", "Toyota bZ4X\r\nRH850");
        public static ImageWithDesc Toyota_bZ4X_RH850_DENSO_2 = new ImageWithDesc("images\\Toyota_bZ4X_RH850_DENSO_2.jpeg", "Toyota bZ4X\r\nRH850");
        /// <summary>
        /// This pair is declared among entries for a different make, so grouping by position in the
        /// file does not match grouping by caption prefix. The path also drops a segment that the
        /// field name includes.
        /// </summary>
        public static ImageWithDesc Lexus_RZ450e_RH850_DENSO_1 = new ImageWithDesc("images\\Lexus_RZ450e_DENSO_1.jpeg", "Lexus RZ450e\r\nRH850");
        public static ImageWithDesc Lexus_RZ450e_RH850_DENSO_2 = new ImageWithDesc("images\\Lexus_RZ450e_DENSO_2.jpeg", "Lexus RZ450e\r\nRH850");
        /// <summary>
        /// This unit has three entries, _1 to _3, all with the same one-line caption. Each entry is
        /// still its own object.
        /// </summary>
        public static ImageWithDesc Toyota_Harrier_1 = new ImageWithDesc("images\\Toyota_Harrier_1.jpeg", "Toyota Harrier");
        public static ImageWithDesc Toyota_Harrier_2 = new ImageWithDesc("images\\Toyota_Harrier_2.jpeg", "Toyota Harrier");
        public static ImageWithDesc Toyota_Harrier_3 = new ImageWithDesc("images\\Toyota_Harrier_3.jpeg", "Toyota Harrier");
        public static ImageWithDesc Toyota_Highlander_1 = new ImageWithDesc("images\\Toyota_Highlander_1.jpeg", "Toyota Highlander");
        public static ImageWithDesc Toyota_Highlander_2 = new ImageWithDesc("images\\Toyota_Highlander_2.jpeg", "Toyota Highlander");
        public static ImageWithDesc Toyota_Raize_R7F701417M_1 = new ImageWithDesc("images\\Toyota_Raize_R7F701417M_1.jpeg", "Toyota Raize");
        public static ImageWithDesc Toyota_Raize_R7F701417M_2 = new ImageWithDesc("images\\Toyota_Raize_R7F701417M_2.jpeg", "Toyota Raize");
        public static ImageWithDesc Toyota_Sienna_1 = new ImageWithDesc("images\\Toyota_Sienna_1.jpeg", "Toyota Sienna");
        public static ImageWithDesc Toyota_Sienna_2 = new ImageWithDesc("images\\Toyota_Sienna_2.jpeg", "Toyota Sienna");
        public static ImageWithDesc Toyota_Yaris_Cross = new ImageWithDesc("images\\Toyota_Yaris_Cross.jpeg", "Toyota Yaris Cross");
        /// <summary>
        /// This single entry's caption names a connection setup rather than a unit model. Like
        /// every other field, it is a plain ImageWithDesc, with nothing to set it apart in type or
        /// shape.
        /// </summary>
        public static ImageWithDesc Toyota_bench_connection = new ImageWithDesc("images\\Toyota_bench_connection.jpeg", "Toyota bench connection");
        public static ImageWithDesc Toyota_Yaris_IA_FUJITSU_93C86_1 = new ImageWithDesc("images\\Toyota_Yaris_IA_FUJITSU_93C86_1.jpeg", "Toyota Yaris IA\r\nFUJITSU 93C86");
        public static ImageWithDesc Toyota_Yaris_IA_FUJITSU_93C86_2 = new ImageWithDesc("images\\Toyota_Yaris_IA_FUJITSU_93C86_2.jpeg", "Toyota Yaris IA\r\nFUJITSU 93C86");
        public static ImageWithDesc Toyota_RAV4_XA79_R7F701401_1 = new ImageWithDesc("images\\Toyota_RAV4_XA79_R7F701401_1.jpeg", "Toyota RAV4 (XA79)\nR7F701401");
        public static ImageWithDesc Toyota_RAV4_XA79_R7F701401_2 = new ImageWithDesc("images\\Toyota_RAV4_XA79_R7F701401_2.jpeg", "Toyota RAV4 (XA79)\nR7F701401");
        /// <summary>
        /// This caption puts the part code in parentheses on the same line, instead of on a second
        /// line as in the entries after it.
        /// </summary>
        public static ImageWithDesc Toyota_Yaris_R7F701442 = new ImageWithDesc("images\\Toyota_Yaris_R7F701442.jpeg", "Toyota Yaris (R7F701442)");
        public static ImageWithDesc Toyota_Tacoma_R7F701418_1 = new ImageWithDesc("images\\Toyota_Tacoma_R7F701418_1.jpeg", "Toyota Tacoma\r\nR7F701418");
        public static ImageWithDesc Toyota_Tacoma_R7F701418_2 = new ImageWithDesc("images\\Toyota_Tacoma_R7F701418_2.jpeg", "Toyota Tacoma\r\nR7F701418");
        /// <summary>
        /// This pair shares its first caption line with the pair just above but differs on the
        /// second, after the "\n" break. Two entries can therefore show the same first line and
        /// name different parts.
        /// </summary>
        public static ImageWithDesc Toyota_Tacoma_RH850_1 = new ImageWithDesc("images\\Toyota_Tacoma_RH850_1.jpeg", "Toyota Tacoma\nRH850");
        public static ImageWithDesc Toyota_Tacoma_RH850_2 = new ImageWithDesc("images\\Toyota_Tacoma_RH850_2.jpeg", "Toyota Tacoma\nRH850");
        /// <summary>
        /// The field name ends in a family name, while the path and caption carry a specific part
        /// code instead. The strings passed to the constructor are what the object receives.
        /// </summary>
        public static ImageWithDesc Toyota_Vios_RH850_1 = new ImageWithDesc("images\\Toyota_Vios_R7F701442_1.jpeg", "Toyota Vios\r\nR7F701442");
        public static ImageWithDesc Toyota_Vios_RH850_2 = new ImageWithDesc("images\\Toyota_Vios_R7F701442_2.jpeg", "Toyota Vios\r\nR7F701442");
        /// <summary>
        /// This run of entries each has only an _1 suffix, with no second image. Their captions are
        /// single lines that include a range written with a hyphen.
        /// </summary>
        public static ImageWithDesc Audi_A3_MQB_VDO_2012_2014_1 = new ImageWithDesc("images\\Audi_A3_MQB_VDO_2012_2014_1.jpeg", "Audi A3 MQB VDO 2012-2014");
        public static ImageWithDesc Seat_Leon_MQB_VDO_2012_2014_1 = new ImageWithDesc("images\\Seat_Leon_MQB_VDO_2012_2014_1.jpeg", "Seat Leon MQB VDO 2012-2014");
        public static ImageWithDesc Skoda_Fabia_MQB_VDO_2014_2018_1 = new ImageWithDesc("images\\Skoda_Fabia_MQB_VDO_2014_2018_1.jpeg", "Skoda Fabia MQB VDO");
        public static ImageWithDesc Audi_A3_MQB_VDO_2014_2018_1 = new ImageWithDesc("images\\Audi_A3_MQB_VDO_2014_2018_1.jpeg", "Audi A3 MQB VDO 2014-2018");
        /// <summary>
        /// The caption's second line is an alphanumeric code placed after "\r\n". As with the other
        /// codes, it is caption text and is not parsed here.
        /// </summary>
        public static ImageWithDesc Dacia_Duster_Valeo_CYT_1 = new ImageWithDesc("images\\Dacia_Duster_Valeo_CYT_1.jpeg", "Dacia Duster Valeo\r\nCYT3DLAB");
        /// <summary>
        /// This is the last initializer to run. A new entry needs only another public static field
        /// of the same form, and because nothing in this class gathers the fields, it becomes
        /// reachable only where other code names it.
        /// </summary>
        public static ImageWithDesc Dacia_Duster_Valeo_CYT_2 = new ImageWithDesc("images\\Dacia_Duster_Valeo_CYT_2.jpeg", "Dacia Duster Valeo\r\nCYT3DLAB");
    }
}
