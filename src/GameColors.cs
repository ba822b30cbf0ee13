/*
 * Supplies a palette of named, fully opaque colors for the XNA framework as static read-only
 * properties. Each getter builds a new Microsoft.Xna.Framework.Color from three literals in red,
 * green, blue order every time it is read, so nothing is cached, no state is shared between reads,
 * and the order of calls never matters. Every literal lies in 0..255, one byte per channel. The
 * three-argument constructor sets alpha to 255, so none of these entries is transparent. Many
 * names resolve to identical channel values, and those colors compare equal because Color equality
 * works on the packed value, not on the name used to obtain it.
 */
using Microsoft.Xna.Framework;

namespace InkTD
{
    /// <summary>
    /// The type holds only static members and no fields, so it carries no instance state, and
    /// callers reach every color through the type name, as in GameColors.Amber. The members are
    /// properties, not constants, so none can appear where C# requires a compile-time constant: a
    /// const declaration, a switch case label, an optional parameter default or an attribute
    /// argument. Where one of those forms is needed, copy the value into a static readonly field or
    /// a local first.
    /// </summary>
    public class GameColors
    {
        /// <summary>
        /// The channels are red, green and blue, in that order. For example, 93, 138, 168 is hex 5D
        /// 8A A8. The struct is returned by value, so a caller that copies it into a local and
        /// changes a channel affects only that local. Assigning a channel directly through the
        /// property, as in GameColors.AirForceblue.R = 0, does not compile because a property
        /// result is not a variable.
        /// </summary>
        public static Color AirForceblue { get { return new Color(93, 138, 168); } }
        public static Color Aliceblue { get { return new Color(240, 248, 255); } }
        /// <summary>
        /// Alizarin and Rosemadder both produce 227, 38, 54. Color equality compares the packed
        /// value, so GameColors.Alizarin == GameColors.Rosemadder is true. Code that tells colors
        /// apart by value, such as a dictionary keyed by Color, treats the two names as a single
        /// key, and the second insertion under either name collides with the first.
        /// </summary>
        public static Color Alizarin { get { return new Color(227, 38, 54); } }
        public static Color Almond { get { return new Color(239, 222, 205); } }
        public static Color Amaranth { get { return new Color(229, 43, 80); } }
        /// <summary>
        /// Amber and Fluorescentorange both yield 255, 191, 0. AmberSAEECE on the next line keeps
        /// red at 255 and blue at 0, but green drops from 191 to 126, so it renders as a distinctly
        /// redder orange. A caller that switches between the two Amber names changes what is drawn.
        /// </summary>
        public static Color Amber { get { return new Color(255, 191, 0); } }
        public static Color AmberSAEECE { get { return new Color(255, 126, 0); } }
        public static Color Americanrose { get { return new Color(255, 3, 62); } }
        public static Color Amethyst { get { return new Color(153, 102, 204); } }
        public static Color Antiflashwhite { get { return new Color(242, 243, 244); } }
        public static Color Antiquebrass { get { return new Color(205, 149, 117); } }
        public static Color Antiquefuchsia { get { return new Color(145, 92, 131); } }
        public static Color Antiquewhite { get { return new Color(250, 235, 215); } }
        /// <summary>
        /// Ao yields 0, 0, 255, the same value as Blue further down. A packed Color stores red in
        /// the lowest byte and alpha in the highest. For both names this gives 0xFFFF0000, which
        /// shows that the hex of a packed value reads in the reverse of the red, green, blue order
        /// used here.
        /// </summary>
        public static Color Ao { get { return new Color(0, 0, 255); } }
        /// <summary>
        /// AoEnglish, GreenHTMLCSSgreen and Officegreen all resolve to 0, 128, 0, so these three
        /// names are interchangeable at runtime. Replacing one with another in a call site changes
        /// nothing that is drawn. Changing the literals here changes only this one name, however,
        /// so the three entries would then no longer match.
        /// </summary>
        public static Color AoEnglish { get { return new Color(0, 128, 0); } }
        public static Color Applegreen { get { return new Color(141, 182, 0); } }
        public static Color Apricot { get { return new Color(251, 206, 177); } }
        /// <summary>
        /// Aqua, Cyan and Electriccyan all produce 0, 255, 255, with red empty and green and blue
        /// at full. Converted with ToVector3, each channel is divided by 255, which gives (0, 1,
        /// 1).
        /// </summary>
        public static Color Aqua { get { return new Color(0, 255, 255); } }
        public static Color Aquamarine { get { return new Color(127, 255, 212); } }
        public static Color Armygreen { get { return new Color(75, 83, 32); } }
        public static Color Arsenic { get { return new Color(59, 68, 75); } }
        public static Color Arylideyellow { get { return new Color(233, 214, 107); } }
        public static Color Ashgrey { get { return new Color(178, 190, 181); } }
        public static Color Asparagus { get { return new Color(135, 169, 107); } }
        /// <summary>
        /// Atomictangerine and Pinkorange share 255, 153, 102. Any lookup that maps a Color back to
        /// one of the names in this table cannot be unique for values like this. Such a lookup
        /// returns whichever name it happened to record first or last.
        /// </summary>
        public static Color Atomictangerine { get { return new Color(255, 153, 102); } }
        public static Color Auburn { get { return new Color(109, 53, 26); } }
        public static Color Aureolin { get { return new Color(253, 238, 0); } }
        public static Color AuroMetalSaurus { get { return new Color(110, 127, 128); } }
        public static Color Awesomecolor { get { return new Color(255, 32, 82); } }
        /// <summary>
        /// Azurecolorwheel and AzurewebAzuremist share a stem but not a value. The first is a
        /// saturated blue, 0, 122, 255. The second, 240, 255, 255, is a near-white with every
        /// channel at 240 or above. Choose between them by the numbers, not by the shared prefix.
        /// </summary>
        public static Color Azurecolorwheel { get { return new Color(0, 122, 255); } }
        public static Color AzurewebAzuremist { get { return new Color(240, 255, 255); } }
        public static Color Babyblue { get { return new Color(137, 207, 240); } }
        public static Color Babyblueeyes { get { return new Color(161, 202, 241); } }
        /// <summary>
        /// Babypink and Tearoserose both yield 244, 194, 194. Green and blue are equal here, so
        /// this is a desaturated red, with red ahead of the other channels by exactly 50.
        /// </summary>
        public static Color Babypink { get { return new Color(244, 194, 194); } }
        public static Color BallBlue { get { return new Color(33, 171, 205); } }
        public static Color BananaMania { get { return new Color(250, 231, 181); } }
        /// <summary>
        /// This member name begins with a lowercase letter, unlike its neighbours. C# identifiers
        /// are case-sensitive, so call sites must spell it exactly as bananayellow. Neither
        /// BananaYellow nor Bananayellow would resolve.
        /// </summary>
        public static Color bananayellow { get { return new Color(255, 225, 53); } }
        public static Color Battleshipgrey { get { return new Color(132, 132, 130); } }
        public static Color Bazaar { get { return new Color(152, 119, 123); } }
        /// <summary>
        /// Beaublue and Paleaqua produce the same 188, 212, 230. The color therefore has two names
        /// in this table, and changing one entry's literals would silently split what was one color
        /// into two.
        /// </summary>
        public static Color Beaublue { get { return new Color(188, 212, 230); } }
        public static Color Beaver { get { return new Color(159, 129, 112); } }
        public static Color Beige { get { return new Color(245, 245, 220); } }
        public static Color Bisque { get { return new Color(255, 228, 196); } }
        public static Color Bistre { get { return new Color(61, 43, 31); } }
        public static Color Bittersweet { get { return new Color(254, 111, 94); } }
        /// <summary>
        /// Black here is opaque: the three-argument constructor sets alpha to 255, so the packed
        /// value is 0xFF000000. That differs from default(Color), whose packed value is 0 with
        /// alpha also 0, which is transparent black. A field left at its default is therefore not
        /// equal to GameColors.Black.
        /// </summary>
        public static Color Black { get { return new Color(0, 0, 0); } }
        public static Color BlanchedAlmond { get { return new Color(255, 235, 205); } }
        public static Color BleudeFrance { get { return new Color(49, 140, 231); } }
        public static Color BlizzardBlue { get { return new Color(172, 229, 238); } }
        public static Color Blond { get { return new Color(250, 240, 190); } }
        /// <summary>
        /// ToVector3 divides each channel by 255, so this entry becomes (0, 0, 1), and ToVector4
        /// adds the alpha of 255 as a fourth component of 1.
        /// </summary>
        public static Color Blue { get { return new Color(0, 0, 255); } }
        /// <summary>
        /// BlueMunsell, BlueNCS, Bluepigment and BlueRYB are four separate values, and none equals
        /// Blue's 0, 0, 255. BlueRYB comes closest at 2, 71, 254. Bluepigment is the only one with
        /// equal red and green, at 51 each. Pick among them by channel values rather than by the
        /// suffix.
        /// </summary>
        public static Color BlueMunsell { get { return new Color(0, 147, 175); } }
        public static Color BlueNCS { get { return new Color(0, 135, 189); } }
        public static Color Bluepigment { get { return new Color(51, 51, 153); } }
        public static Color BlueRYB { get { return new Color(2, 71, 254); } }
        public static Color BlueBell { get { return new Color(162, 162, 208); } }
        public static Color BlueGray { get { return new Color(102, 153, 204); } }
        public static Color Bluegreen { get { return new Color(0, 221, 221); } }
        public static Color Blueviolet { get { return new Color(138, 43, 226); } }
        public static Color Blush { get { return new Color(222, 93, 131); } }
        public static Color Bole { get { return new Color(121, 68, 59); } }
        public static Color Bondiblue { get { return new Color(0, 149, 182); } }
        public static Color BostonUniversityRed { get { return new Color(204, 0, 0); } }
        public static Color BrandeisBlue { get { return new Color(0, 112, 255); } }
        public static Color Brass { get { return new Color(181, 166, 66); } }
        public static Color Brickred { get { return new Color(203, 65, 84); } }
        public static Color Brightcerulean { get { return new Color(29, 172, 214); } }
        public static Color Brightgreen { get { return new Color(102, 255, 0); } }
        public static Color Brightlavender { get { return new Color(191, 148, 228); } }
        public static Color Brightmaroon { get { return new Color(195, 33, 72); } }
        /// <summary>
        /// Brightpink and Rose both produce 255, 0, 127. Green is empty, and blue sits at 127, just
        /// under half of 255, so the color leans toward red.
        /// </summary>
        public static Color Brightpink { get { return new Color(255, 0, 127); } }
        public static Color Brightturquoise { get { return new Color(8, 232, 222); } }
        public static Color Brightube { get { return new Color(209, 159, 232); } }
        /// <summary>
        /// Brilliantlavender and Electriclavender resolve to the same 244, 187, 255.
        /// Richbrilliantlavender further down is close but distinct at 241, 167, 254, so it does
        /// not compare equal to either of these.
        /// </summary>
        public static Color Brilliantlavender { get { return new Color(244, 187, 255); } }
        public static Color Brilliantrose { get { return new Color(255, 85, 163); } }
        public static Color Brinkpink { get { return new Color(251, 96, 127); } }
        public static Color Britishracinggreen { get { return new Color(0, 66, 37); } }
        public static Color Bronze { get { return new Color(205, 127, 50); } }
        public static Color Browntraditional { get { return new Color(150, 75, 0); } }
        /// <summary>
        /// Brownweb and Redbrown share 165, 42, 42. Browntraditional on the line above is a
        /// different value, 150, 75, 0, with no blue at all. The two Brown names are therefore not
        /// interchangeable.
        /// </summary>
        public static Color Brownweb { get { return new Color(165, 42, 42); } }
        public static Color Bubblegum { get { return new Color(255, 193, 204); } }
        public static Color Bubbles { get { return new Color(231, 254, 255); } }
        public static Color Buff { get { return new Color(240, 220, 130); } }
        public static Color Bulgarianrose { get { return new Color(72, 6, 7); } }
        public static Color Burgundy { get { return new Color(128, 0, 32); } }
        public static Color Burlywood { get { return new Color(222, 184, 135); } }
        public static Color Burntorange { get { return new Color(204, 85, 0); } }
        public static Color Burntsienna { get { return new Color(233, 116, 81); } }
        public static Color Burntumber { get { return new Color(138, 51, 36); } }
        public static Color Byzantine { get { return new Color(189, 51, 164); } }
        public static Color Byzantium { get { return new Color(112, 41, 99); } }
        /// <summary>
        /// Cadet and Darkelectricblue both give 83, 104, 120. Cadetblue and Cadetgrey below share
        /// the stem but not the value: 95, 158, 160 and 145, 163, 176 respectively.
        /// </summary>
        public static Color Cadet { get { return new Color(83, 104, 120); } }
        public static Color Cadetblue { get { return new Color(95, 158, 160); } }
        public static Color Cadetgrey { get { return new Color(145, 163, 176); } }
        public static Color CadmiumGreen { get { return new Color(0, 107, 60); } }
        public static Color CadmiumOrange { get { return new Color(237, 135, 45); } }
        public static Color CadmiumRed { get { return new Color(227, 0, 34); } }
        public static Color CadmiumYellow { get { return new Color(255, 246, 0); } }
        public static Color CalPolyPomonagreen { get { return new Color(30, 77, 43); } }
        public static Color CambridgeBlue { get { return new Color(163, 193, 173); } }
        /// <summary>
        /// Camel, Desert and Fallow all resolve to 193, 154, 107. That is three names for one
        /// packed value, so swapping any of them at a call site leaves the output unchanged.
        /// </summary>
        public static Color Camel { get { return new Color(193, 154, 107); } }
        public static Color Camouflagegreen { get { return new Color(120, 134, 107); } }
        /// <summary>
        /// Canaryyellow and Yellowprocess both give 255, 239, 0. This is close to Yellow's 255,
        /// 255, 0 but not equal to it, because green is 16 lower.
        /// </summary>
        public static Color Canaryyellow { get { return new Color(255, 239, 0); } }
        public static Color Candyapplered { get { return new Color(255, 8, 0); } }
        public static Color Candypink { get { return new Color(228, 113, 122); } }
        public static Color Debianred { get { return new Color(215, 10, 83); } }
        /// <summary>
        /// Capri and Deepskyblue share 0, 191, 255. In hex this is 00 BF FF, and the packed value,
        /// with red in the lowest byte, reads 0xFFFFBF00.
        /// </summary>
        public static Color Capri { get { return new Color(0, 191, 255); } }
        public static Color Caputmortuum { get { return new Color(89, 39, 32); } }
        public static Color Cardinal { get { return new Color(196, 30, 58); } }
        public static Color Caribbeangreen { get { return new Color(0, 204, 153); } }
        public static Color Carmine { get { return new Color(150, 0, 24); } }
        public static Color Carminepink { get { return new Color(235, 76, 66); } }
        public static Color Carminered { get { return new Color(255, 0, 56); } }
        public static Color Carnationpink { get { return new Color(255, 166, 201); } }
        public static Color Carnelian { get { return new Color(179, 27, 27); } }
        public static Color Carolinablue { get { return new Color(153, 186, 221); } }
        public static Color Carrotorange { get { return new Color(237, 145, 33); } }
        public static Color Ceil { get { return new Color(146, 161, 207); } }
        public static Color Celadon { get { return new Color(172, 225, 175); } }
        public static Color Celestialblue { get { return new Color(73, 151, 208); } }
        public static Color Cerise { get { return new Color(222, 49, 99); } }
        public static Color Cerisepink { get { return new Color(236, 59, 131); } }
        public static Color Cerulean { get { return new Color(0, 123, 167); } }
        public static Color Ceruleanblue { get { return new Color(42, 82, 190); } }
        public static Color Chamoisee { get { return new Color(160, 120, 90); } }
        public static Color Champagne { get { return new Color(247, 231, 206); } }
        public static Color Charcoal { get { return new Color(54, 69, 79); } }
        public static Color Chartreusetraditional { get { return new Color(223, 255, 0); } }
        public static Color Chartreuseweb { get { return new Color(127, 255, 0); } }
        public static Color Cherryblossompink { get { return new Color(255, 183, 197); } }
        /// <summary>
        /// Chestnut and Indianred both produce 205, 92, 92. Deepchestnut and Darkchestnut keep the
        /// stem but carry other values, 185, 78, 72 and 152, 105, 96.
        /// </summary>
        public static Color Chestnut { get { return new Color(205, 92, 92); } }
        public static Color Chocolatetraditional { get { return new Color(123, 63, 0); } }
        /// <summary>
        /// Chocolateweb, Cinnamon and Cocoabrown all give 210, 105, 30. Chocolatetraditional on the
        /// line above is darker at 123, 63, 0, so the two Chocolate names are not interchangeable.
        /// </summary>
        public static Color Chocolateweb { get { return new Color(210, 105, 30); } }
        public static Color Chromeyellow { get { return new Color(255, 167, 0); } }
        public static Color Cinereous { get { return new Color(152, 129, 123); } }
        /// <summary>
        /// Cinnabar and Vermilion both resolve to 227, 66, 52. Carminepink and Jasper nearby in the
        /// spectrum are close but distinct, at 235, 76, 66 and 215, 59, 62.
        /// </summary>
        public static Color Cinnabar { get { return new Color(227, 66, 52); } }
        public static Color Cinnamon { get { return new Color(210, 105, 30); } }
        public static Color Citrine { get { return new Color(228, 208, 10); } }
        public static Color Classicrose { get { return new Color(251, 204, 231); } }
        public static Color Cobalt { get { return new Color(0, 71, 171); } }
        public static Color Cocoabrown { get { return new Color(210, 105, 30); } }
        public static Color Columbiablue { get { return new Color(155, 221, 255); } }
        public static Color Coolblack { get { return new Color(0, 46, 99); } }
        public static Color Coolgrey { get { return new Color(140, 146, 172); } }
        public static Color Copper { get { return new Color(184, 115, 51); } }
        public static Color Copperrose { get { return new Color(153, 102, 102); } }
        public static Color Coquelicot { get { return new Color(255, 56, 0); } }
        public static Color Coral { get { return new Color(255, 127, 80); } }
        /// <summary>
        /// Coralpink and Tearoseorange share 248, 131, 121. Coral itself is a separate value, 255,
        /// 127, 80, with noticeably less blue.
        /// </summary>
        public static Color Coralpink { get { return new Color(248, 131, 121); } }
        public static Color Coralred { get { return new Color(255, 64, 64); } }
        public static Color Cordovan { get { return new Color(137, 63, 69); } }
        /// <summary>
        /// Corn and Maize produce the same 251, 236, 93. Either name can replace the other at a
        /// call site without changing any pixel drawn.
        /// </summary>
        public static Color Corn { get { return new Color(251, 236, 93); } }
        public static Color CornellRed { get { return new Color(179, 27, 27); } }
        /// <summary>
        /// As a worked conversion, ToVector3 divides each channel by 255. Red becomes 100 / 255 ≈
        /// 0.392, green 149 / 255 ≈ 0.584 and blue 237 / 255 ≈ 0.929. Shader parameters that take a
        /// Vector3 see those fractions, not the 0..255 integers.
        /// </summary>
        public static Color Cornflowerblue { get { return new Color(100, 149, 237); } }
        public static Color Cornsilk { get { return new Color(255, 248, 220); } }
        public static Color Cosmiclatte { get { return new Color(255, 248, 231); } }
        public static Color Cottoncandy { get { return new Color(255, 188, 217); } }
        public static Color Cream { get { return new Color(255, 253, 208); } }
        public static Color Crimson { get { return new Color(220, 20, 60); } }
        public static Color Crimsonglory { get { return new Color(190, 0, 50); } }
        public static Color Cyan { get { return new Color(0, 255, 255); } }
        /// <summary>
        /// Cyanprocess is 0, 183, 235, a value distinct from Cyan's 0, 255, 255. Code that tests a
        /// color against GameColors.Cyan will not match this entry.
        /// </summary>
        public static Color Cyanprocess { get { return new Color(0, 183, 235); } }
        public static Color Daffodil { get { return new Color(255, 255, 49); } }
        public static Color Dandelion { get { return new Color(240, 225, 48); } }
        public static Color Darkblue { get { return new Color(0, 0, 139); } }
        /// <summary>
        /// Darkbrown and Otterbrown share 101, 67, 33. Each channel falls by roughly a third from
        /// the previous one, a warm, low-brightness tone.
        /// </summary>
        public static Color Darkbrown { get { return new Color(101, 67, 33); } }
        public static Color Darkbyzantium { get { return new Color(93, 57, 84); } }
        public static Color Darkcandyapplered { get { return new Color(164, 0, 0); } }
        public static Color Darkcerulean { get { return new Color(8, 69, 126); } }
        /// <summary>
        /// Darkchampagne, Ecru and Sand all resolve to 194, 178, 128. Champagne, Deepchampagne and
        /// Mediumchampagne are three different lighter values, so the stem alone does not identify
        /// a color.
        /// </summary>
        public static Color Darkchampagne { get { return new Color(194, 178, 128); } }
        public static Color Darkchestnut { get { return new Color(152, 105, 96); } }
        public static Color Darkcoral { get { return new Color(205, 91, 69); } }
        public static Color Darkcyan { get { return new Color(0, 139, 139); } }
        public static Color Darkelectricblue { get { return new Color(83, 104, 120); } }
        public static Color Darkgoldenrod { get { return new Color(184, 134, 11); } }
        /// <summary>
        /// All gray entries have equal channels, so they order by that single value: Dimgray 105,
        /// Gray 128, Darkgray 169, Silver 192, Lightgray 211, Gainsboro 220. Darkgray's 169 is
        /// numerically lighter than Gray's 128. When a darker gray is needed, compare the numbers
        /// rather than relying on the name.
        /// </summary>
        public static Color Darkgray { get { return new Color(169, 169, 169); } }
        public static Color Darkgreen { get { return new Color(1, 50, 32); } }
        public static Color Darkjunglegreen { get { return new Color(26, 36, 33); } }
        public static Color Darkkhaki { get { return new Color(189, 183, 107); } }
        /// <summary>
        /// Darklava, Darktaupe and Taupe all give 72, 60, 50. Other Taupe names, such as
        /// Mediumtaupe at 103, 76, 71 and Paletaupe at 188, 152, 126, are separate values.
        /// </summary>
        public static Color Darklava { get { return new Color(72, 60, 50); } }
        public static Color Darklavender { get { return new Color(115, 79, 150); } }
        public static Color Darkmagenta { get { return new Color(139, 0, 139); } }
        public static Color Darkmidnightblue { get { return new Color(0, 51, 102); } }
        public static Color Darkolivegreen { get { return new Color(85, 107, 47); } }
        public static Color Darkorange { get { return new Color(255, 140, 0); } }
        public static Color Darkorchid { get { return new Color(153, 50, 204); } }
        public static Color Darkpastelblue { get { return new Color(119, 158, 203); } }
        public static Color Darkpastelgreen { get { return new Color(3, 192, 60); } }
        public static Color Darkpastelpurple { get { return new Color(150, 111, 214); } }
        public static Color Darkpastelred { get { return new Color(194, 59, 34); } }
        public static Color Darkpink { get { return new Color(231, 84, 128); } }
        /// <summary>
        /// Darkpowderblue and SmaltDarkpowderblue share 0, 51, 153. Powderblueweb is unrelated in
        /// value, a pale 176, 224, 230.
        /// </summary>
        public static Color Darkpowderblue { get { return new Color(0, 51, 153); } }
        public static Color Darkraspberry { get { return new Color(135, 38, 87); } }
        public static Color Darkred { get { return new Color(139, 0, 0); } }
        public static Color Darksalmon { get { return new Color(233, 150, 122); } }
        public static Color Darkscarlet { get { return new Color(86, 3, 25); } }
        public static Color DarkSienna { get { return new Color(60, 20, 20); } }
        public static Color Darkslateblue { get { return new Color(72, 61, 139); } }
        public static Color Darkslategray { get { return new Color(47, 79, 79); } }
        public static Color Darkspringgreen { get { return new Color(23, 114, 69); } }
        public static Color Darktan { get { return new Color(145, 129, 81); } }
        public static Color Darktangerine { get { return new Color(255, 168, 18); } }
        public static Color Darktaupe { get { return new Color(72, 60, 50); } }
        public static Color Darkterracotta { get { return new Color(204, 78, 92); } }
        public static Color Darkturquoise { get { return new Color(0, 206, 209); } }
        public static Color Darkviolet { get { return new Color(148, 0, 211); } }
        public static Color Dartmouthgreen { get { return new Color(0, 105, 62); } }
        /// <summary>
        /// Davysgrey is a gray with equal channels of 85. That places it darker than Dimgray's 105
        /// and lighter than Onyx's 15.
        /// </summary>
        public static Color Davysgrey { get { return new Color(85, 85, 85); } }
        public static Color Deepcarmine { get { return new Color(169, 32, 62); } }
        public static Color Deepcarminepink { get { return new Color(239, 48, 56); } }
        public static Color Deepcarrotorange { get { return new Color(233, 105, 44); } }
        public static Color Deepcerise { get { return new Color(218, 50, 135); } }
        /// <summary>
        /// Deepchampagne and Sunset resolve to the same 250, 214, 165. Renaming a use from one to
        /// the other keeps the rendered result identical.
        /// </summary>
        public static Color Deepchampagne { get { return new Color(250, 214, 165); } }
        public static Color Deepchestnut { get { return new Color(185, 78, 72); } }
        public static Color Deepfuchsia { get { return new Color(193, 84, 193); } }
        public static Color Deepjunglegreen { get { return new Color(0, 75, 73); } }
        public static Color Deeplilac { get { return new Color(153, 85, 187); } }
        public static Color Deepmagenta { get { return new Color(204, 0, 204); } }
        public static Color Deeppeach { get { return new Color(255, 203, 164); } }
        /// <summary>
        /// Deeppink and Fluorescentpink both produce 255, 20, 147. Hex FF 14 93 packs as
        /// 0xFF9314FF, with red in the low byte and alpha in the high byte.
        /// </summary>
        public static Color Deeppink { get { return new Color(255, 20, 147); } }
        public static Color Deepsaffron { get { return new Color(255, 153, 51); } }
        public static Color Deepskyblue { get { return new Color(0, 191, 255); } }
        public static Color Denim { get { return new Color(21, 96, 189); } }
        public static Color Desert { get { return new Color(193, 154, 107); } }
        public static Color Desertsand { get { return new Color(237, 201, 175); } }
        public static Color Dimgray { get { return new Color(105, 105, 105); } }
        public static Color Dodgerblue { get { return new Color(30, 144, 255); } }
        public static Color DogwoodRose { get { return new Color(215, 24, 104); } }
        public static Color Dollarbill { get { return new Color(133, 187, 101); } }
        /// <summary>
        /// Four names resolve to 150, 113, 23 here: Drab, Modebeige, Sanddune and Sandytaupe. This
        /// is the largest group of identical values in the table, so a value-to-name lookup has
        /// four candidates for it.
        /// </summary>
        public static Color Drab { get { return new Color(150, 113, 23); } }
        public static Color Dukeblue { get { return new Color(0, 0, 156); } }
        public static Color Earthyellow { get { return new Color(225, 169, 95); } }
        public static Color Ecru { get { return new Color(194, 178, 128); } }
        public static Color Eggplant { get { return new Color(97, 64, 81); } }
        /// <summary>
        /// Eggshell and Pearl share 240, 234, 214. Every channel is at least 214, so the color sits
        /// very close to white but is not equal to it.
        /// </summary>
        public static Color Eggshell { get { return new Color(240, 234, 214); } }
        public static Color Egyptianblue { get { return new Color(16, 52, 166); } }
        public static Color Electricblue { get { return new Color(125, 249, 255); } }
        public static Color Electriccrimson { get { return new Color(255, 0, 63); } }
        public static Color Electriccyan { get { return new Color(0, 255, 255); } }
        /// <summary>
        /// Electricgreen, GreencolorwheelX11green and LimewebX11green all give 0, 255, 0. This is
        /// pure green at full strength, and ToVector3 turns it into (0, 1, 0).
        /// </summary>
        public static Color Electricgreen { get { return new Color(0, 255, 0); } }
        public static Color Electricindigo { get { return new Color(111, 0, 255); } }
        public static Color Electriclavender { get { return new Color(244, 187, 255); } }
        /// <summary>
        /// Electriclime and Fluorescentyellow both yield 204, 255, 0. Limecolorwheel at 191, 255, 0
        /// differs only in red, by 13, so equality checks separate it from these two.
        /// </summary>
        public static Color Electriclime { get { return new Color(204, 255, 0); } }
        public static Color Electricpurple { get { return new Color(191, 0, 255); } }
        public static Color Electricultramarine { get { return new Color(63, 0, 255); } }
        /// <summary>
        /// Electricviolet and Violet share 143, 0, 255. Violetcolorwheel at 127, 0, 255, VioletRYB
        /// at 134, 1, 175 and Violetweb at 238, 130, 238 are each distinct.
        /// </summary>
        public static Color Electricviolet { get { return new Color(143, 0, 255); } }
        /// <summary>
        /// ElectricYellow and Yellow both resolve to 255, 255, 0. Note the uppercase Y in the
        /// middle of this identifier; C# matches names case-sensitively.
        /// </summary>
        public static Color ElectricYellow { get { return new Color(255, 255, 0); } }
        /// <summary>
        /// Emerald and ParisGreen produce the same 80, 200, 120. Green leads the other two channels
        /// by 80 and 120, respectively.
        /// </summary>
        public static Color Emerald { get { return new Color(80, 200, 120); } }
        public static Color Etonblue { get { return new Color(150, 200, 162); } }
        public static Color Fallow { get { return new Color(193, 154, 107); } }
        public static Color Falured { get { return new Color(128, 24, 24); } }
        public static Color Fandango { get { return new Color(181, 51, 137); } }
        /// <summary>
        /// Fashionfuchsia and Hollywoodcerise share 244, 0, 161. Fuchsia itself is 255, 0, 255, so
        /// none of these three compare equal to each other under the Fuchsia name alone.
        /// </summary>
        public static Color Fashionfuchsia { get { return new Color(244, 0, 161); } }
        public static Color Fawn { get { return new Color(229, 170, 112); } }
        public static Color Feldgrau { get { return new Color(77, 93, 83); } }
        public static Color Ferngreen { get { return new Color(79, 121, 66); } }
        public static Color FerrariRed { get { return new Color(255, 40, 0); } }
        public static Color Fielddrab { get { return new Color(108, 84, 30); } }
        public static Color Firebrick { get { return new Color(178, 34, 34); } }
        public static Color Fireenginered { get { return new Color(206, 32, 41); } }
        public static Color Flame { get { return new Color(226, 88, 34); } }
        public static Color Flamingopink { get { return new Color(252, 142, 172); } }
        public static Color Flavescent { get { return new Color(247, 233, 142); } }
        public static Color Flax { get { return new Color(238, 220, 130); } }
        public static Color Floralwhite { get { return new Color(255, 250, 240); } }
        public static Color Fluorescentorange { get { return new Color(255, 191, 0); } }
        public static Color Fluorescentpink { get { return new Color(255, 20, 147); } }
        public static Color Fluorescentyellow { get { return new Color(204, 255, 0); } }
        public static Color Folly { get { return new Color(255, 0, 79); } }
        /// <summary>
        /// Forestgreentraditional and UPForestgreen both give 1, 68, 33. ForestgreenX11 on the next
        /// line is a different, brighter 34, 139, 34.
        /// </summary>
        public static Color Forestgreentraditional { get { return new Color(1, 68, 33); } }
        public static Color ForestgreenX11 { get { return new Color(34, 139, 34); } }
        public static Color Frenchbeige { get { return new Color(166, 123, 91); } }
        public static Color Frenchblue { get { return new Color(0, 114, 187); } }
        public static Color Frenchlilac { get { return new Color(134, 96, 142); } }
        public static Color Frenchrose { get { return new Color(246, 74, 138); } }
        /// <summary>
        /// Fuchsia and Magenta both produce 255, 0, 255. The packed value is 0xFFFF00FF, which is
        /// symmetric because red and blue are equal, so byte order makes no visible difference
        /// here.
        /// </summary>
        public static Color Fuchsia { get { return new Color(255, 0, 255); } }
        public static Color FuchsiaPink { get { return new Color(255, 119, 255); } }
        public static Color Fulvous { get { return new Color(228, 132, 0); } }
        public static Color FuzzyWuzzy { get { return new Color(204, 102, 102); } }
        public static Color Gainsboro { get { return new Color(220, 220, 220); } }
        public static Color Gamboge { get { return new Color(228, 155, 15); } }
        public static Color Ghostwhite { get { return new Color(248, 248, 255); } }
        public static Color Ginger { get { return new Color(176, 101, 0); } }
        public static Color Glaucous { get { return new Color(96, 130, 182); } }
        public static Color Goldmetallic { get { return new Color(212, 175, 55); } }
        public static Color GoldwebGolden { get { return new Color(255, 215, 0); } }
        public static Color Goldenbrown { get { return new Color(153, 101, 21); } }
        public static Color Goldenpoppy { get { return new Color(252, 194, 0); } }
        public static Color Goldenyellow { get { return new Color(255, 223, 0); } }
        public static Color Goldenrod { get { return new Color(218, 165, 32); } }
        public static Color GrannySmithApple { get { return new Color(168, 228, 160); } }
        /// <summary>
        /// Gray and TrolleyGrey are both 128 in every channel. GrayHTMLCSSgray is 127 and
        /// GrayX11gray is 190. The first two differ by one step per channel, which is hard to see
        /// on screen, yet GameColors.Gray == GameColors.GrayHTMLCSSgray is false because the packed
        /// values differ.
        /// </summary>
        public static Color Gray { get { return new Color(128, 128, 128); } }
        public static Color GrayHTMLCSSgray { get { return new Color(127, 127, 127); } }
        public static Color GrayX11gray { get { return new Color(190, 190, 190); } }
        public static Color Grayasparagus { get { return new Color(70, 89, 69); } }
        public static Color GreencolorwheelX11green { get { return new Color(0, 255, 0); } }
        /// <summary>
        /// GreenHTMLCSSgreen, GreenMunsell, GreenNCS, Greenpigment and GreenRYB carry five
        /// different values. GreenRYB is the only one with a non-zero red channel, at 102. Choosing
        /// among them by suffix alone changes both hue and brightness.
        /// </summary>
        public static Color GreenHTMLCSSgreen { get { return new Color(0, 128, 0); } }
        public static Color GreenMunsell { get { return new Color(0, 168, 119); } }
        public static Color GreenNCS { get { return new Color(0, 159, 107); } }
        public static Color Greenpigment { get { return new Color(0, 165, 80); } }
        public static Color GreenRYB { get { return new Color(102, 176, 50); } }
        public static Color Greenyellow { get { return new Color(173, 255, 47); } }
        public static Color Grullo { get { return new Color(169, 154, 134); } }
        /// <summary>
        /// Guppiegreen and Springgreen both resolve to 0, 255, 127. Mediumspringgreen at 0, 250,
        /// 154 is close to them but does not compare equal.
        /// </summary>
        public static Color Guppiegreen { get { return new Color(0, 255, 127); } }
        public static Color Halayaube { get { return new Color(102, 56, 84); } }
        public static Color Hanblue { get { return new Color(68, 108, 207); } }
        public static Color HanPurple { get { return new Color(82, 24, 250); } }
        public static Color Hansayellow { get { return new Color(233, 214, 107); } }
        public static Color Harlequin { get { return new Color(63, 255, 0); } }
        public static Color Harvardcrimson { get { return new Color(201, 0, 22); } }
        public static Color Hazel { get { return new Color(218, 145, 0); } }
        /// <summary>
        /// HeartGold and Olive share 128, 128, 0. Equal red and green with no blue gives a dim
        /// yellow, and ToVector3 returns about (0.502, 0.502, 0).
        /// </summary>
        public static Color HeartGold { get { return new Color(128, 128, 0); } }
        public static Color Heliotrope { get { return new Color(223, 115, 255); } }
        public static Color Hollywoodcerise { get { return new Color(244, 0, 161); } }
        public static Color Honeydew { get { return new Color(240, 255, 240); } }
        public static Color Hookersgreen { get { return new Color(0, 112, 0); } }
        public static Color Hotmagenta { get { return new Color(255, 29, 206); } }
        public static Color Hotpink { get { return new Color(255, 105, 180); } }
        public static Color Huntergreen { get { return new Color(53, 94, 59); } }
        public static Color Iceberg { get { return new Color(113, 166, 210); } }
        public static Color Icterine { get { return new Color(252, 247, 94); } }
        public static Color Inchworm { get { return new Color(178, 236, 93); } }
        public static Color Indiagreen { get { return new Color(19, 136, 8); } }
        public static Color Indianred { get { return new Color(205, 92, 92); } }
        public static Color Indianyellow { get { return new Color(227, 168, 87); } }
        public static Color Indigodye { get { return new Color(0, 65, 106); } }
        public static Color Indigoweb { get { return new Color(75, 0, 130); } }
        public static Color InternationalKleinBlue { get { return new Color(0, 47, 167); } }
        public static Color Internationalorange { get { return new Color(255, 79, 0); } }
        public static Color Iris { get { return new Color(90, 79, 207); } }
        public static Color Isabelline { get { return new Color(244, 240, 236); } }
        public static Color Islamicgreen { get { return new Color(0, 144, 0); } }
        public static Color Ivory { get { return new Color(255, 255, 240); } }
        public static Color Jade { get { return new Color(0, 168, 107); } }
        public static Color Jasper { get { return new Color(215, 59, 62); } }
        public static Color Jazzberryjam { get { return new Color(165, 11, 94); } }
        /// <summary>
        /// Three names, Jonquil, Naplesyellow and Stildegrainyellow, resolve to 250, 218, 94.
        /// Changing any one of these literals would split the group.
        /// </summary>
        public static Color Jonquil { get { return new Color(250, 218, 94); } }
        public static Color Junebud { get { return new Color(189, 218, 87); } }
        public static Color Junglegreen { get { return new Color(41, 171, 135); } }
        public static Color Kellygreen { get { return new Color(76, 187, 23); } }
        public static Color KhakiHTMLCSSKhaki { get { return new Color(195, 176, 145); } }
        /// <summary>
        /// KhakiX11Lightkhaki and Lightkhaki share 240, 230, 140. KhakiHTMLCSSKhaki on the line
        /// above is a different 195, 176, 145, so the three Khaki names yield two distinct colors.
        /// </summary>
        public static Color KhakiX11Lightkhaki { get { return new Color(240, 230, 140); } }
        public static Color LaSalleGreen { get { return new Color(8, 120, 48); } }
        public static Color Lapislazuli { get { return new Color(38, 97, 156); } }
        public static Color Languidlavender { get { return new Color(214, 202, 221); } }
        public static Color LaserLemon { get { return new Color(254, 254, 34); } }
        public static Color Lava { get { return new Color(207, 16, 32); } }
        public static Color Lavenderfloral { get { return new Color(181, 126, 220); } }
        /// <summary>
        /// Lavenderweb and Lavendermist both give 230, 230, 250. Lavenderfloral on the line above
        /// is a much more saturated 181, 126, 220, so the shared stem covers very different colors.
        /// </summary>
        public static Color Lavenderweb { get { return new Color(230, 230, 250); } }
        /// <summary>
        /// Lavenderblue and Periwinkle share 204, 204, 255. Red and green are equal and blue is
        /// full, in hex CC CC FF.
        /// </summary>
        public static Color Lavenderblue { get { return new Color(204, 204, 255); } }
        public static Color LavenderBlush { get { return new Color(255, 240, 245); } }
        public static Color Lavendergray { get { return new Color(196, 195, 208); } }
        public static Color Lavenderindigo { get { return new Color(148, 87, 235); } }
        /// <summary>
        /// Lavendermagenta and Violetweb both produce 238, 130, 238. Red and blue match, so the
        /// packed value 0xFFEE82EE reads the same whichever end is taken as red.
        /// </summary>
        public static Color Lavendermagenta { get { return new Color(238, 130, 238); } }
        public static Color Lavendermist { get { return new Color(230, 230, 250); } }
        public static Color Lavenderpink { get { return new Color(251, 174, 210); } }
        public static Color Lavenderpurple { get { return new Color(150, 123, 182); } }
        public static Color Lavenderrose { get { return new Color(251, 160, 227); } }
        public static Color Lawngreen { get { return new Color(124, 252, 0); } }
        public static Color Lemon { get { return new Color(255, 247, 0); } }
        public static Color Lemonchiffon { get { return new Color(255, 250, 205); } }
        public static Color Lightapricot { get { return new Color(253, 213, 177); } }
        public static Color Lightblue { get { return new Color(173, 216, 230); } }
        public static Color Lightbrown { get { return new Color(181, 101, 29); } }
        public static Color Lightcarminepink { get { return new Color(230, 103, 113); } }
        public static Color Lightcoral { get { return new Color(240, 128, 128); } }
        public static Color Lightcornflowerblue { get { return new Color(147, 204, 234); } }
        public static Color Lightcyan { get { return new Color(224, 255, 255); } }
        public static Color Lightfuchsiapink { get { return new Color(249, 132, 239); } }
        public static Color Lightgoldenrodyellow { get { return new Color(250, 250, 210); } }
        public static Color Lightgray { get { return new Color(211, 211, 211); } }
        public static Color Lightgreen { get { return new Color(144, 238, 144); } }
        public static Color Lightkhaki { get { return new Color(240, 230, 140); } }
        public static Color Lightmauve { get { return new Color(220, 208, 255); } }
        public static Color Lightpastelpurple { get { return new Color(177, 156, 217); } }
        public static Color Lightpink { get { return new Color(255, 182, 193); } }
        public static Color Lightsalmon { get { return new Color(255, 160, 122); } }
        public static Color Lightsalmonpink { get { return new Color(255, 153, 153); } }
        public static Color Lightseagreen { get { return new Color(32, 178, 170); } }
        public static Color Lightskyblue { get { return new Color(135, 206, 235); } }
        public static Color Lightslategray { get { return new Color(119, 136, 153); } }
        public static Color Lighttaupe { get { return new Color(179, 139, 109); } }
        public static Color LightThulianpink { get { return new Color(230, 143, 172); } }
        public static Color Lightyellow { get { return new Color(255, 255, 237); } }
        public static Color Lilac { get { return new Color(200, 162, 200); } }
        public static Color Limecolorwheel { get { return new Color(191, 255, 0); } }
        public static Color LimewebX11green { get { return new Color(0, 255, 0); } }
        public static Color Limegreen { get { return new Color(50, 205, 50); } }
        public static Color Lincolngreen { get { return new Color(25, 89, 5); } }
        public static Color Linen { get { return new Color(250, 240, 230); } }
        public static Color Liver { get { return new Color(83, 75, 79); } }
        public static Color Lust { get { return new Color(230, 32, 32); } }
        public static Color MacaroniandCheese { get { return new Color(255, 189, 136); } }
        public static Color Magenta { get { return new Color(255, 0, 255); } }
        public static Color Magentadye { get { return new Color(202, 31, 123); } }
        public static Color Magentaprocess { get { return new Color(255, 0, 144); } }
        public static Color Magicmint { get { return new Color(170, 240, 209); } }
        public static Color Magnolia { get { return new Color(248, 244, 255); } }
        public static Color Mahogany { get { return new Color(192, 64, 0); } }
        public static Color Maize { get { return new Color(251, 236, 93); } }
        public static Color MajorelleBlue { get { return new Color(96, 80, 220); } }
        public static Color Malachite { get { return new Color(11, 218, 81); } }
        public static Color Manatee { get { return new Color(151, 154, 170); } }
        public static Color MangoTango { get { return new Color(255, 130, 67); } }
        public static Color MaroonHTMLCSS { get { return new Color(128, 0, 0); } }
        /// <summary>
        /// MaroonX11 and Richmaroon share 176, 48, 96. MaroonHTMLCSS on the line above is 128, 0,
        /// 0, with green and blue both zero, so the two Maroon names are not interchangeable.
        /// </summary>
        public static Color MaroonX11 { get { return new Color(176, 48, 96); } }
        public static Color Mauve { get { return new Color(224, 176, 255); } }
        /// <summary>
        /// Mauvetaupe and Raspberryglace both resolve to 145, 95, 109. Mauve itself, 224, 176, 255,
        /// is a separate and much lighter value.
        /// </summary>
        public static Color Mauvetaupe { get { return new Color(145, 95, 109); } }
        public static Color Mauvelous { get { return new Color(239, 152, 170); } }
        public static Color Mayablue { get { return new Color(115, 194, 251); } }
        public static Color Meatbrown { get { return new Color(229, 183, 59); } }
        public static Color Mediumaquamarine { get { return new Color(102, 221, 170); } }
        public static Color Mediumblue { get { return new Color(0, 0, 205); } }
        public static Color Mediumcandyapplered { get { return new Color(226, 6, 44); } }
        public static Color Mediumcarmine { get { return new Color(175, 64, 53); } }
        /// <summary>
        /// Mediumchampagne and Vanilla produce the same 243, 229, 171. On the line above,
        /// Mediumcarmine matches Palecarmine at 175, 64, 53, so this stretch holds two separate
        /// duplicate pairs.
        /// </summary>
        public static Color Mediumchampagne { get { return new Color(243, 229, 171); } }
        public static Color Mediumelectricblue { get { return new Color(3, 80, 150); } }
        public static Color Mediumjunglegreen { get { return new Color(28, 53, 45); } }
        /// <summary>
        /// Mediumlavendermagenta, Paleplum and Plumweb all give 221, 160, 221. Plumtraditional is a
        /// darker 142, 69, 133 and does not compare equal to any of these three.
        /// </summary>
        public static Color Mediumlavendermagenta { get { return new Color(221, 160, 221); } }
        public static Color Mediumorchid { get { return new Color(186, 85, 211); } }
        public static Color MediumPersianblue { get { return new Color(0, 103, 165); } }
        public static Color Mediumpurple { get { return new Color(147, 112, 219); } }
        public static Color Mediumredviolet { get { return new Color(187, 51, 133); } }
        public static Color Mediumseagreen { get { return new Color(60, 179, 113); } }
        public static Color Mediumslateblue { get { return new Color(123, 104, 238); } }
        public static Color Mediumspringbud { get { return new Color(201, 220, 135); } }
        public static Color Mediumspringgreen { get { return new Color(0, 250, 154); } }
        public static Color Mediumtaupe { get { return new Color(103, 76, 71); } }
        public static Color Mediumtealblue { get { return new Color(0, 84, 180); } }
        public static Color Mediumturquoise { get { return new Color(72, 209, 204); } }
        /// <summary>
        /// Mediumvioletred and Redviolet share 199, 21, 133. Palevioletred and Paleredviolet form a
        /// separate pair at 219, 112, 147.
        /// </summary>
        public static Color Mediumvioletred { get { return new Color(199, 21, 133); } }
        public static Color Melon { get { return new Color(253, 188, 180); } }
        public static Color Midnightblue { get { return new Color(25, 25, 112); } }
        public static Color Midnightgreeneaglegreen { get { return new Color(0, 73, 83); } }
        public static Color Mikadoyellow { get { return new Color(255, 196, 12); } }
        public static Color Mint { get { return new Color(62, 180, 137); } }
        public static Color Mintcream { get { return new Color(245, 255, 250); } }
        public static Color Mintgreen { get { return new Color(152, 255, 152); } }
        public static Color Mistyrosewebcolor { get { return new Color(255, 228, 225); } }
        public static Color Moccasin { get { return new Color(250, 235, 215); } }
        public static Color Modebeige { get { return new Color(150, 113, 23); } }
        public static Color Moonstoneblue { get { return new Color(115, 169, 194); } }
        /// <summary>
        /// The trailing digits are part of the identifier and must be written in full at call
        /// sites. The value 174, 12, 0 carries no blue.
        /// </summary>
        public static Color Mordantred19 { get { return new Color(174, 12, 0); } }
        public static Color Mossgreen { get { return new Color(173, 223, 173); } }
        public static Color MountainMeadow { get { return new Color(48, 186, 143); } }
        public static Color Mountbattenpink { get { return new Color(153, 122, 141); } }
        public static Color Mulberry { get { return new Color(197, 75, 140); } }
        public static Color Mustard { get { return new Color(255, 219, 88); } }
        public static Color Myrtle { get { return new Color(33, 66, 30); } }
        public static Color MSUGreen { get { return new Color(24, 69, 59); } }
        public static Color Nadeshikopink { get { return new Color(246, 173, 198); } }
        public static Color Napiergreen { get { return new Color(42, 128, 0); } }
        public static Color Naplesyellow { get { return new Color(250, 218, 94); } }
        public static Color Navajowhite { get { return new Color(255, 222, 173); } }
        public static Color Navyblue { get { return new Color(0, 0, 128); } }
        public static Color NeonCarrot { get { return new Color(255, 163, 67); } }
        public static Color Neonfuchsia { get { return new Color(254, 89, 194); } }
        public static Color NeonGreen { get { return new Color(57, 255, 20); } }
        public static Color Nonphotoblue { get { return new Color(164, 221, 237); } }
        public static Color OceanBoatBlue { get { return new Color(0, 119, 190); } }
        public static Color Ochre { get { return new Color(204, 119, 34); } }
        public static Color Officegreen { get { return new Color(0, 128, 0); } }
        public static Color Oldgold { get { return new Color(207, 181, 59); } }
        public static Color Oldlace { get { return new Color(253, 245, 230); } }
        public static Color Oldlavender { get { return new Color(121, 104, 120); } }
        public static Color Oldmauve { get { return new Color(103, 49, 71); } }
        public static Color OldRose { get { return new Color(192, 128, 129); } }
        public static Color Olive { get { return new Color(128, 128, 0); } }
        public static Color OliveDrabwebOliveDrab3 { get { return new Color(107, 142, 35); } }
        public static Color OliveDrab7 { get { return new Color(60, 52, 31); } }
        public static Color Olivine { get { return new Color(154, 185, 115); } }
        public static Color Onyx { get { return new Color(15, 15, 15); } }
        public static Color Operamauve { get { return new Color(183, 132, 167); } }
        public static Color Orangecolorwheel { get { return new Color(255, 127, 0); } }
        public static Color OrangeRYB { get { return new Color(251, 153, 2); } }
        public static Color Orangewebcolor { get { return new Color(255, 165, 0); } }
        public static Color Orangepeel { get { return new Color(255, 159, 0); } }
        public static Color Orangered { get { return new Color(255, 69, 0); } }
        public static Color Orchid { get { return new Color(218, 112, 214); } }
        public static Color Otterbrown { get { return new Color(101, 67, 33); } }
        public static Color OuterSpace { get { return new Color(65, 74, 76); } }
        public static Color OutrageousOrange { get { return new Color(255, 110, 74); } }
        public static Color OxfordBlue { get { return new Color(0, 33, 71); } }
        public static Color OUCrimsonRed { get { return new Color(153, 0, 0); } }
        public static Color Pakistangreen { get { return new Color(0, 102, 0); } }
        public static Color Palatinateblue { get { return new Color(39, 59, 226); } }
        public static Color Palatinatepurple { get { return new Color(104, 40, 96); } }
        public static Color Paleaqua { get { return new Color(188, 212, 230); } }
        public static Color Paleblue { get { return new Color(175, 238, 238); } }
        public static Color Palebrown { get { return new Color(152, 118, 84); } }
        public static Color Palecarmine { get { return new Color(175, 64, 53); } }
        public static Color Palecerulean { get { return new Color(155, 196, 226); } }
        public static Color Palechestnut { get { return new Color(221, 173, 175); } }
        public static Color Palecopper { get { return new Color(218, 138, 103); } }
        public static Color Palecornflowerblue { get { return new Color(171, 205, 239); } }
        public static Color Palegold { get { return new Color(230, 190, 138); } }
        public static Color Palegoldenrod { get { return new Color(238, 232, 170); } }
        public static Color Palegreen { get { return new Color(152, 251, 152); } }
        public static Color Palemagenta { get { return new Color(249, 132, 229); } }
        public static Color Palepink { get { return new Color(250, 218, 221); } }
        public static Color Paleplum { get { return new Color(221, 160, 221); } }
        /// <summary>
        /// Paleredviolet and Palevioletred reverse the same words and resolve to the same 219, 112,
        /// 147. Either spelling gives an equal Color.
        /// </summary>
        public static Color Paleredviolet { get { return new Color(219, 112, 147); } }
        public static Color Palerobineggblue { get { return new Color(150, 222, 209); } }
        public static Color Palesilver { get { return new Color(201, 192, 187); } }
        public static Color Palespringbud { get { return new Color(236, 235, 189); } }
        public static Color Paletaupe { get { return new Color(188, 152, 126); } }
        public static Color Palevioletred { get { return new Color(219, 112, 147); } }
        public static Color Pansypurple { get { return new Color(120, 24, 74); } }
        public static Color Papayawhip { get { return new Color(255, 239, 213); } }
        public static Color ParisGreen { get { return new Color(80, 200, 120); } }
        public static Color Pastelblue { get { return new Color(174, 198, 207); } }
        public static Color Pastelbrown { get { return new Color(131, 105, 83); } }
        public static Color Pastelgray { get { return new Color(207, 207, 196); } }
        public static Color Pastelgreen { get { return new Color(119, 221, 119); } }
        public static Color Pastelmagenta { get { return new Color(244, 154, 194); } }
        public static Color Pastelorange { get { return new Color(255, 179, 71); } }
        public static Color Pastelpink { get { return new Color(255, 209, 220); } }
        public static Color Pastelpurple { get { return new Color(179, 158, 181); } }
        public static Color Pastelred { get { return new Color(255, 105, 97); } }
        public static Color Pastelviolet { get { return new Color(203, 153, 201); } }
        public static Color Pastelyellow { get { return new Color(253, 253, 150); } }
        /// <summary>
        /// Patriarch and Purple both produce 128, 0, 128. PurpleX11 and PurpleMunsell are separate
        /// values, so the Purple stem covers at least three distinct colors.
        /// </summary>
        public static Color Patriarch { get { return new Color(128, 0, 128); } }
        public static Color Paynesgrey { get { return new Color(64, 64, 79); } }
        public static Color Peach { get { return new Color(255, 229, 180); } }
        public static Color Peachorange { get { return new Color(255, 204, 153); } }
        public static Color Peachpuff { get { return new Color(255, 218, 185); } }
        public static Color Peachyellow { get { return new Color(250, 223, 173); } }
        public static Color Pear { get { return new Color(209, 226, 49); } }
        public static Color Pearl { get { return new Color(240, 234, 214); } }
        public static Color Peridot { get { return new Color(230, 226, 0); } }
        public static Color Periwinkle { get { return new Color(204, 204, 255); } }
        public static Color Persianblue { get { return new Color(28, 57, 187); } }
        public static Color Persiangreen { get { return new Color(0, 166, 147); } }
        public static Color Persianindigo { get { return new Color(50, 18, 122); } }
        public static Color Persianorange { get { return new Color(217, 144, 88); } }
        public static Color Persianpink { get { return new Color(247, 127, 190); } }
        /// <summary>
        /// Persianplum and Prune share 112, 28, 28. Green and blue are equal, making this a dark
        /// desaturated red.
        /// </summary>
        public static Color Persianplum { get { return new Color(112, 28, 28); } }
        public static Color Persianred { get { return new Color(204, 51, 51); } }
        public static Color Persianrose { get { return new Color(254, 40, 162); } }
        public static Color Persimmon { get { return new Color(236, 88, 0); } }
        public static Color Peru { get { return new Color(205, 133, 63); } }
        /// <summary>
        /// Phlox and Psychedelicpurple both resolve to 223, 0, 255. Heliotrope at 223, 115, 255
        /// shares the red and blue channels but differs in green.
        /// </summary>
        public static Color Phlox { get { return new Color(223, 0, 255); } }
        public static Color Phthaloblue { get { return new Color(0, 15, 137); } }
        public static Color Phthalogreen { get { return new Color(18, 53, 36); } }
        public static Color Piggypink { get { return new Color(253, 221, 230); } }
        public static Color Pinegreen { get { return new Color(1, 121, 111); } }
        public static Color Pink { get { return new Color(255, 192, 203); } }
        public static Color Pinkorange { get { return new Color(255, 153, 102); } }
        public static Color Pinkpearl { get { return new Color(231, 172, 207); } }
        public static Color PinkSherbet { get { return new Color(247, 143, 167); } }
        public static Color Pistachio { get { return new Color(147, 197, 114); } }
        public static Color Platinum { get { return new Color(229, 228, 226); } }
        public static Color Plumtraditional { get { return new Color(142, 69, 133); } }
        public static Color Plumweb { get { return new Color(221, 160, 221); } }
        public static Color PortlandOrange { get { return new Color(255, 90, 54); } }
        public static Color Powderblueweb { get { return new Color(176, 224, 230); } }
        public static Color Princetonorange { get { return new Color(255, 143, 0); } }
        public static Color Prune { get { return new Color(112, 28, 28); } }
        public static Color Prussianblue { get { return new Color(0, 49, 83); } }
        public static Color Psychedelicpurple { get { return new Color(223, 0, 255); } }
        public static Color Puce { get { return new Color(204, 136, 153); } }
        public static Color Pumpkin { get { return new Color(255, 117, 24); } }
        public static Color Purple { get { return new Color(128, 0, 128); } }
        public static Color PurpleMunsell { get { return new Color(159, 0, 197); } }
        /// <summary>
        /// PurpleX11 and Veronica share 160, 32, 240. Purple at 128, 0, 128 differs in every
        /// channel.
        /// </summary>
        public static Color PurpleX11 { get { return new Color(160, 32, 240); } }
        public static Color PurpleHeart { get { return new Color(105, 53, 156); } }
        public static Color Purplemountainmajesty { get { return new Color(150, 120, 182); } }
        public static Color Purplepizzazz { get { return new Color(254, 78, 218); } }
        public static Color Purpletaupe { get { return new Color(80, 64, 77); } }
        public static Color RadicalRed { get { return new Color(255, 53, 94); } }
        public static Color Raspberry { get { return new Color(227, 11, 92); } }
        public static Color Raspberryglace { get { return new Color(145, 95, 109); } }
        public static Color Raspberrypink { get { return new Color(226, 80, 152); } }
        public static Color Raspberryrose { get { return new Color(179, 68, 108); } }
        public static Color Rawumber { get { return new Color(130, 102, 68); } }
        public static Color Razzledazzlerose { get { return new Color(255, 51, 204); } }
        public static Color Razzmatazz { get { return new Color(227, 37, 107); } }
        /// <summary>
        /// Red packs as 0xFF0000FF: alpha 255 in the highest byte, then blue 0, green 0, and red
        /// 255 in the lowest byte. RedMunsell, RedNCS, Redpigment and RedRYB on the following lines
        /// are each a distinct value, none equal to this one.
        /// </summary>
        public static Color Red { get { return new Color(255, 0, 0); } }
        public static Color RedMunsell { get { return new Color(242, 0, 60); } }
        public static Color RedNCS { get { return new Color(196, 2, 51); } }
        public static Color Redpigment { get { return new Color(237, 28, 36); } }
        public static Color RedRYB { get { return new Color(254, 39, 18); } }
        public static Color Redbrown { get { return new Color(165, 42, 42); } }
        public static Color Redviolet { get { return new Color(199, 21, 133); } }
        /// <summary>
        /// Redwood and Rosevale both yield 171, 78, 82. Code comparing colors by value cannot tell
        /// which of these two names was used to obtain one.
        /// </summary>
        public static Color Redwood { get { return new Color(171, 78, 82); } }
        public static Color Regalia { get { return new Color(82, 45, 128); } }
        /// <summary>
        /// Despite the stem, this value is not black. Green and blue are 64 each, and Warmblack
        /// further down is likewise 0, 66, 66. Neither equals Black's 0, 0, 0, so comparisons
        /// against GameColors.Black do not match them.
        /// </summary>
        public static Color Richblack { get { return new Color(0, 64, 64); } }
        public static Color Richbrilliantlavender { get { return new Color(241, 167, 254); } }
        public static Color Richcarmine { get { return new Color(215, 0, 64); } }
        public static Color Richelectricblue { get { return new Color(8, 146, 208); } }
        public static Color Richlavender { get { return new Color(167, 107, 207); } }
        public static Color Richlilac { get { return new Color(182, 102, 210); } }
        public static Color Richmaroon { get { return new Color(176, 48, 96); } }
        public static Color Riflegreen { get { return new Color(65, 72, 51); } }
        public static Color Robineggblue { get { return new Color(0, 204, 204); } }
        public static Color Rose { get { return new Color(255, 0, 127); } }
        public static Color Rosebonbon { get { return new Color(249, 66, 158); } }
        public static Color Roseebony { get { return new Color(103, 72, 70); } }
        public static Color Rosegold { get { return new Color(183, 110, 121); } }
        public static Color Rosemadder { get { return new Color(227, 38, 54); } }
        public static Color Rosepink { get { return new Color(255, 102, 204); } }
        public static Color Rosequartz { get { return new Color(170, 152, 169); } }
        public static Color Rosetaupe { get { return new Color(144, 93, 93); } }
        public static Color Rosevale { get { return new Color(171, 78, 82); } }
        public static Color Rosewood { get { return new Color(101, 0, 11); } }
        public static Color Rossocorsa { get { return new Color(212, 0, 0); } }
        public static Color Rosybrown { get { return new Color(188, 143, 143); } }
        public static Color Royalazure { get { return new Color(0, 56, 168); } }
        public static Color Royalbluetraditional { get { return new Color(0, 35, 102); } }
        public static Color Royalblueweb { get { return new Color(65, 105, 225); } }
        public static Color Royalfuchsia { get { return new Color(202, 44, 146); } }
        public static Color Royalpurple { get { return new Color(120, 81, 169); } }
        public static Color Ruby { get { return new Color(224, 17, 95); } }
        public static Color Ruddy { get { return new Color(255, 0, 40); } }
        public static Color Ruddybrown { get { return new Color(187, 101, 40); } }
        public static Color Ruddypink { get { return new Color(225, 142, 150); } }
        public static Color Rufous { get { return new Color(168, 28, 7); } }
        public static Color Russet { get { return new Color(128, 70, 27); } }
        public static Color Rust { get { return new Color(183, 65, 14); } }
        public static Color SacramentoStategreen { get { return new Color(0, 86, 63); } }
        public static Color Saddlebrown { get { return new Color(139, 69, 19); } }
        public static Color Safetyorangeblazeorange { get { return new Color(255, 103, 0); } }
        public static Color Saffron { get { return new Color(244, 196, 48); } }
        public static Color StPatricksblue { get { return new Color(35, 41, 122); } }
        public static Color Salmon { get { return new Color(255, 140, 105); } }
        public static Color Salmonpink { get { return new Color(255, 145, 164); } }
        public static Color Sand { get { return new Color(194, 178, 128); } }
        public static Color Sanddune { get { return new Color(150, 113, 23); } }
        public static Color Sandstorm { get { return new Color(236, 213, 64); } }
        public static Color Sandybrown { get { return new Color(244, 164, 96); } }
        public static Color Sandytaupe { get { return new Color(150, 113, 23); } }
        public static Color Sangria { get { return new Color(146, 0, 10); } }
        public static Color Sapgreen { get { return new Color(80, 125, 42); } }
        public static Color Sapphire { get { return new Color(8, 37, 103); } }
        public static Color Satinsheengold { get { return new Color(203, 161, 53); } }
        public static Color Scarlet { get { return new Color(255, 32, 0); } }
        public static Color Schoolbusyellow { get { return new Color(255, 216, 0); } }
        public static Color ScreaminGreen { get { return new Color(118, 255, 122); } }
        public static Color Seagreen { get { return new Color(46, 139, 87); } }
        public static Color Sealbrown { get { return new Color(50, 20, 20); } }
        public static Color Seashell { get { return new Color(255, 245, 238); } }
        public static Color Selectiveyellow { get { return new Color(255, 186, 0); } }
        public static Color Sepia { get { return new Color(112, 66, 20); } }
        public static Color Shadow { get { return new Color(138, 121, 93); } }
        public static Color Shamrockgreen { get { return new Color(0, 158, 96); } }
        public static Color Shockingpink { get { return new Color(252, 15, 192); } }
        public static Color Sienna { get { return new Color(136, 45, 23); } }
        /// <summary>
        /// Silver is 192 in every channel, sitting between Darkgray at 169 and Lightgray at 211 in
        /// the gray ordering.
        /// </summary>
        public static Color Silver { get { return new Color(192, 192, 192); } }
        public static Color Sinopia { get { return new Color(203, 65, 11); } }
        public static Color Skobeloff { get { return new Color(0, 116, 116); } }
        /// <summary>
        /// Skyblue and Lightskyblue share 135, 206, 235. Deepskyblue is the separate value 0, 191,
        /// 255.
        /// </summary>
        public static Color Skyblue { get { return new Color(135, 206, 235); } }
        public static Color Skymagenta { get { return new Color(207, 113, 175); } }
        public static Color Slateblue { get { return new Color(106, 90, 205); } }
        public static Color Slategray { get { return new Color(112, 128, 144); } }
        public static Color SmaltDarkpowderblue { get { return new Color(0, 51, 153); } }
        public static Color Smokeytopaz { get { return new Color(147, 61, 65); } }
        public static Color Smokyblack { get { return new Color(16, 12, 8); } }
        public static Color Snow { get { return new Color(255, 250, 250); } }
        public static Color SpiroDiscoBall { get { return new Color(15, 192, 252); } }
        public static Color Splashedwhite { get { return new Color(254, 253, 255); } }
        public static Color Springbud { get { return new Color(167, 252, 0); } }
        public static Color Springgreen { get { return new Color(0, 255, 127); } }
        public static Color Steelblue { get { return new Color(70, 130, 180); } }
        public static Color Stildegrainyellow { get { return new Color(250, 218, 94); } }
        public static Color Straw { get { return new Color(228, 217, 111); } }
        public static Color Sunglow { get { return new Color(255, 204, 51); } }
        public static Color Sunset { get { return new Color(250, 214, 165); } }
        public static Color Tan { get { return new Color(210, 180, 140); } }
        public static Color Tangelo { get { return new Color(249, 77, 0); } }
        public static Color Tangerine { get { return new Color(242, 133, 0); } }
        public static Color Tangerineyellow { get { return new Color(255, 204, 0); } }
        public static Color Taupe { get { return new Color(72, 60, 50); } }
        public static Color Taupegray { get { return new Color(139, 133, 137); } }
        public static Color Teagreen { get { return new Color(208, 240, 192); } }
        public static Color Tearoseorange { get { return new Color(248, 131, 121); } }
        public static Color Tearoserose { get { return new Color(244, 194, 194); } }
        public static Color Teal { get { return new Color(0, 128, 128); } }
        public static Color Tealblue { get { return new Color(54, 117, 136); } }
        public static Color Tealgreen { get { return new Color(0, 109, 91); } }
        public static Color TennTawny { get { return new Color(205, 87, 0); } }
        public static Color Terracotta { get { return new Color(226, 114, 91); } }
        public static Color Thistle { get { return new Color(216, 191, 216); } }
        public static Color Thulianpink { get { return new Color(222, 111, 161); } }
        public static Color TickleMePink { get { return new Color(252, 137, 172); } }
        public static Color TiffanyBlue { get { return new Color(10, 186, 181); } }
        public static Color Tigerseye { get { return new Color(224, 141, 60); } }
        public static Color Timberwolf { get { return new Color(219, 215, 210); } }
        public static Color Titaniumyellow { get { return new Color(238, 230, 0); } }
        public static Color Tomato { get { return new Color(255, 99, 71); } }
        public static Color Toolbox { get { return new Color(116, 108, 192); } }
        public static Color Torchred { get { return new Color(253, 14, 53); } }
        /// <summary>
        /// TrolleyGrey matches Gray at 128 in every channel, so the two names are interchangeable.
        /// </summary>
        public static Color TrolleyGrey { get { return new Color(128, 128, 128); } }
        public static Color Tropicalrainforest { get { return new Color(0, 117, 94); } }
        public static Color TrueBlue { get { return new Color(0, 115, 207); } }
        public static Color TuftsBlue { get { return new Color(65, 125, 193); } }
        public static Color Tumbleweed { get { return new Color(222, 170, 136); } }
        public static Color Turkishrose { get { return new Color(181, 114, 129); } }
        public static Color Turquoise { get { return new Color(48, 213, 200); } }
        public static Color Turquoiseblue { get { return new Color(0, 255, 239); } }
        public static Color Turquoisegreen { get { return new Color(160, 214, 180); } }
        public static Color Tuscanred { get { return new Color(130, 53, 53); } }
        public static Color Twilightlavender { get { return new Color(138, 73, 107); } }
        public static Color Tyrianpurple { get { return new Color(102, 2, 60); } }
        public static Color UAblue { get { return new Color(0, 51, 170); } }
        public static Color UAred { get { return new Color(217, 0, 76); } }
        public static Color Ube { get { return new Color(136, 120, 195); } }
        public static Color UCLABlue { get { return new Color(83, 104, 149); } }
        public static Color UCLAGold { get { return new Color(255, 179, 0); } }
        public static Color UFOGreen { get { return new Color(60, 208, 112); } }
        public static Color Ultramarine { get { return new Color(18, 10, 143); } }
        public static Color Ultramarineblue { get { return new Color(65, 102, 245); } }
        public static Color Ultrapink { get { return new Color(255, 111, 255); } }
        public static Color Umber { get { return new Color(99, 81, 71); } }
        public static Color UnitedNationsblue { get { return new Color(91, 146, 229); } }
        public static Color UnmellowYellow { get { return new Color(255, 255, 102); } }
        public static Color UPForestgreen { get { return new Color(1, 68, 33); } }
        public static Color UPMaroon { get { return new Color(123, 17, 19); } }
        public static Color Upsdellred { get { return new Color(174, 32, 41); } }
        public static Color Urobilin { get { return new Color(225, 173, 33); } }
        public static Color USCCardinal { get { return new Color(153, 0, 0); } }
        public static Color USCGold { get { return new Color(255, 204, 0); } }
        public static Color UtahCrimson { get { return new Color(211, 0, 63); } }
        public static Color Vanilla { get { return new Color(243, 229, 171); } }
        public static Color Vegasgold { get { return new Color(197, 179, 88); } }
        public static Color Venetianred { get { return new Color(200, 8, 21); } }
        public static Color Verdigris { get { return new Color(67, 179, 174); } }
        public static Color Vermilion { get { return new Color(227, 66, 52); } }
        public static Color Veronica { get { return new Color(160, 32, 240); } }
        public static Color Violet { get { return new Color(143, 0, 255); } }
        public static Color Violetcolorwheel { get { return new Color(127, 0, 255); } }
        public static Color VioletRYB { get { return new Color(134, 1, 175); } }
        public static Color Violetweb { get { return new Color(238, 130, 238); } }
        public static Color Viridian { get { return new Color(64, 130, 109); } }
        public static Color Vividauburn { get { return new Color(146, 39, 36); } }
        public static Color Vividburgundy { get { return new Color(159, 29, 53); } }
        public static Color Vividcerise { get { return new Color(218, 29, 129); } }
        public static Color Vividtangerine { get { return new Color(255, 160, 137); } }
        public static Color Vividviolet { get { return new Color(159, 0, 255); } }
        public static Color Warmblack { get { return new Color(0, 66, 66); } }
        public static Color Wenge { get { return new Color(100, 84, 82); } }
        public static Color Wheat { get { return new Color(245, 222, 179); } }
        /// <summary>
        /// White uses the maximum of every channel and, with alpha 255, packs as 0xFFFFFFFF.
        /// ToVector4 turns it into (1, 1, 1, 1).
        /// </summary>
        public static Color White { get { return new Color(255, 255, 255); } }
        public static Color Whitesmoke { get { return new Color(245, 245, 245); } }
        public static Color Wildblueyonder { get { return new Color(162, 173, 208); } }
        public static Color WildStrawberry { get { return new Color(255, 67, 164); } }
        public static Color WildWatermelon { get { return new Color(252, 108, 133); } }
        public static Color Wisteria { get { return new Color(201, 160, 220); } }
        public static Color Xanadu { get { return new Color(115, 134, 120); } }
        public static Color YaleBlue { get { return new Color(15, 77, 146); } }
        /// <summary>
        /// Yellow, YellowMunsell, YellowNCS, Yellowprocess and YellowRYB are five different values.
        /// Only Yellow has green at a full 255 and blue at 0. YellowRYB is the one with non-zero
        /// blue, at 51.
        /// </summary>
        public static Color Yellow { get { return new Color(255, 255, 0); } }
        public static Color YellowMunsell { get { return new Color(239, 204, 0); } }
        public static Color YellowNCS { get { return new Color(255, 211, 0); } }
        public static Color Yellowprocess { get { return new Color(255, 239, 0); } }
        public static Color YellowRYB { get { return new Color(254, 254, 51); } }
        public static Color Yellowgreen { get { return new Color(154, 205, 50); } }
        public static Color Zaffre { get { return new Color(0, 20, 168); } }
        /// <summary>
        /// New entries follow the same pattern: a name not already used in the class, because a
        /// duplicate identifier does not compile, and three literals in 0..255 in red, green, blue
        /// order. Reusing an existing value under a new name is allowed, and that new name will
        /// then compare equal to the existing one.
        /// </summary>
        public static Color Zinnwalditebrown { get { return new Color(44, 22, 8); } }
    }
}
