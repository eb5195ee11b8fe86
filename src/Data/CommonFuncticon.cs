/*
 * Converts between 24-bit table entries and octal code labels. InitCodes must run first: it splits
 * two parallel integer tables into three-byte arrays, keeps bits 1 to 23 of each as a binary
 * string, and records every index in octal. octal_code_process rotates a received 23-bit pattern,
 * looks it up in those strings and returns a label such as "D023N" or "D023I", or the raw bytes in
 * hex when nothing matches. caculateFMnormalcode goes the other way, turning a label's three
 * digits into the stored bytes for that index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CPS_NoneDisplay.Data
{
    class CommonFuncticon
    {
        /// <summary>
        /// Filled by InitCodes with 23-character binary strings, bits 1 to 23 of each three-byte
        /// entry, one array per table; these are what octal_code_process searches.
        /// </summary>
        private static string[] str_NCTCSS_DCS_Code = new string[512];
        private static string[] str_ICTCSS_DCS_Code = new string[512];
        /// <summary>
        /// Three-byte splits of the integer tables, most significant byte first, filled by
        /// InitCodes; entries stay null until it runs.
        /// </summary>
        private static byte[][] bytes_NCTCSS_DCS_Code = new byte[512][];
        private static byte[][] bytes_ICTCSS_DCS_Code = new byte[512][];
        /// <summary>
        /// Octal text of each table index, for example index 19 gives "23"; caculateFMnormalcode
        /// searches this to map a label's digits back to an index.
        /// </summary>
        private static string[] index_NCTCSS_DCS_Code = new string[512];

        /// <summary>
        /// Parallel to ICTCSS_DCS_Code: the same index in both tables is the same code, labelled
        /// with suffix N when matched here. Only the low 24 bits of each value reach the byte
        /// arrays.
        /// </summary>
        private static int[] NCTCSS_DCS_Code = new int[]
{
    6531072, 2422785, 2775042, 7145475, 3610628, 7358469, 8316934, 3782663,
    890888, 4900873, 4483082, 210955, 5842956, 1996813, 1103886, 5736463,
    7903248, 4179985, 3237906, 7747603, 2893844, 7043093, 6674454, 2263063,
    1484824, 5371929, 6248474, 1574939, 4331548, 346141, 780318, 5027871,
    5621792, 1218593, 1849378, 5990435, 96292, 4597797, 4753446, 1038375,
    3930152, 8169513, 7473194, 3495979, 7292972, 2627629, 2537518, 6416431,
    5175344, 632881, 460850, 4216883, 1722420, 6101045, 5486646, 1370167,
    2148408, 6789177, 6895674, 3041339, 7632956, 3352637, 4032574, 8050751,
    1009728, 4732993, 4626498, 116803, 6019140, 1869893, 1189958, 5601351,
    6379592, 2492489, 2664522, 7338059, 3532876, 7518285, 8132686, 3885135,
    1333328, 5441617, 6137938, 1767507, 4253780, 505941, 596054, 5130327,
    8022104, 4012121, 3381338, 7653467, 3070044, 6916189, 6760542, 2127967,
    3737696, 8280161, 7403618, 3647587, 7190628, 2812005, 2377830, 6494311,
    5716072, 1075305, 2017386, 5871723, 231532, 4511853, 4880494, 862319,
    2242672, 6645873, 7063666, 2922611, 7768180, 3266677, 4159606, 7874679,
    4982904, 743545, 391290, 4368507, 1620092, 6285437, 5326974, 1448063,
    8222848, 3811457, 3442818, 7592067, 2738308, 7248005, 6305926, 2582663,
    1263752, 5511305, 5945482, 1960075, 4716684, 43149, 919694, 4806799,
    6703248, 2168977, 3127442, 6875283, 3340436, 7710869, 8063126, 3954839,
    555160, 5187737, 4294810, 448667, 6080668, 1808541, 1390750, 5400735,
    4921504, 805025, 190626, 4569251, 2074788, 5830821, 5658790, 1116327,
    2435240, 6453417, 7133354, 2853035, 7444652, 3590317, 3696814, 8337583,
    5253296, 1538225, 1693874, 6195379, 301236, 4442293, 5073078, 669879,
    4069560, 7948473, 7858362, 3193019, 6990012, 3012797, 2316478, 6555839,
    1161408, 5695681, 5785794, 2037955, 4524228, 153797, 850118, 4958407,
    8358088, 3725513, 3569866, 7416011, 2832588, 7104717, 6473934, 2463951,
    690384, 5101777, 4421842, 272595, 6174932, 1665237, 1558742, 5282007,
    6600920, 2353369, 2967770, 6953179, 3147996, 7821533, 7993566, 4106463,
    2611424, 6326497, 7219426, 2717923, 7563492, 3422437, 3840230, 8243431,
    4843752, 964841, 6378, 4671723, 1923308, 5900525, 5548270, 1308911,
    3991792, 8108273, 7674098, 3295475, 6838516, 3082485, 2205942, 6748407,
    5429496, 1411321, 1779962, 6060283, 420092, 4274429, 5216510, 575743,
    6162688, 1661185, 1571074, 5286147, 702724, 5105925, 4409606, 268551,
    3160328, 7825673, 7981322, 4102411, 6588684, 2349325, 2980110, 6957327,
    4536592, 157969, 837906, 4954387, 1149204, 5691669, 5798166, 2042135,
    2820376, 7100697, 6486298, 2468123, 8370460, 3729693, 3557662, 7411999,
    6842656, 3094817, 2201890, 6736163, 3987748, 8096037, 7678246, 3307815,
    416040, 4262185, 5220650, 588075, 5433644, 1423661, 1775918, 6048047,
    7559472, 3410225, 3844402, 8255795, 2615604, 6338869, 7215414, 2705719,
    1927480, 5912889, 5544250, 1296699, 4839740, 952637, 10558, 4684095,
    3328320, 7706945, 8075586, 3959107, 6715716, 2173253, 3115334, 6871367,
    6093128, 1812809, 1378634, 5396811, 543052, 5183821, 4307278, 452943,
    2750800, 7252305, 6293842, 2578771, 8210772, 3807573, 3455318, 7596375,
    4704600, 39257, 932186, 4811099, 1276252, 5515613, 5933406, 1956191,
    305504, 4454753, 5069154, 657763, 5249380, 1526117, 1698150, 6207847,
    6986088, 3000681, 2320746, 6568299, 4073836, 7960941, 7854446, 3180911,
    2070896, 5818737, 5663090, 1128819, 4925812, 817525, 186742, 4557175,
    7448952, 3602809, 3692922, 8325499, 2431356, 6441341, 7137662, 2865535,
    4249984, 493953, 600450, 5142915, 1337732, 5454213, 6134150, 1755527,
    3074440, 6928777, 6756746, 2115979, 8018316, 4000141, 3385742, 7666063,
    6023568, 1882513, 1186194, 5589395, 1005972, 4721045, 4630934, 129431,
    3529112, 7506329, 8137114, 3897755, 6384028, 2505117, 2660766, 7326111,
    7780768, 3271073, 4147618, 7870883, 2230692, 6642085, 7076262, 2927015,
    1608104, 6281641, 5339562, 1452459, 4995500, 747949, 379310, 4364719,
    7178672, 2808241, 2390450, 6498739, 3750324, 8284597, 7391670, 3643831,
    244152, 4516281, 4868538, 858555, 5704124, 1071549, 2030014, 5876159,
    2890176, 7031233, 6678978, 2275779, 7907780, 4192709, 3234246, 7735751,
    4336072, 358857, 776650, 5016011, 1481164, 5360077, 6253006, 1587663,
    3615184, 7371217, 8313298, 3770835, 6527444, 2410965, 2779606, 7158231,
    5839320, 1984985, 1108442, 5749211, 895452, 4913629, 4479454, 199135,
    1735136, 6105569, 5474786, 1366499, 5163492, 629221, 473574, 4221415,
    7621096, 3348969, 4045290, 8055275, 2161132, 6793709, 6883822, 3037679,
    84464, 4594161, 4766194, 1042931, 5634548, 1223157, 1837558, 5986807,
    7305720, 2632185, 2525690, 6412795, 3918332, 8165885, 7485950, 3500543,
};
        /// <summary>
        /// Entries matched from this table are bit-inverted before their octal digits are read, and
        /// their labels end in I.
        /// </summary>
        private static int[] ICTCSS_DCS_Code = new int[]
{
    10246143, 14354430, 14002173, 9631740, 13166587, 9418746, 8460281, 12994552,
    15886327, 11876342, 12294133, 16566260, 10934259, 14780402, 15673329, 11040752,
    8873967, 12597230, 13539309, 9029612, 13883371, 9734122, 10102761, 14514152,
    15292391, 11405286, 10528741, 15202276, 12445667, 16431074, 15996897, 11749344,
    11155423, 15558622, 14927837, 10786780, 16680923, 12179418, 12023769, 15738840,
    12847063, 8607702, 9304021, 13281236, 9484243, 14149586, 14239697, 10360784,
    11601871, 16144334, 16316365, 12560332, 15054795, 10676170, 11290569, 15407048,
    14628807, 9988038, 9881541, 13735876, 9144259, 13424578, 12744641, 8726464,
    15767487, 12044222, 12150717, 16660412, 10758075, 14907322, 15587257, 11175864,
    10397623, 14284726, 14112693, 9439156, 13244339, 9258930, 8644529, 12892080,
    15443887, 11335598, 10639277, 15009708, 12523435, 16271274, 16181161, 11646888,
    8755111, 12765094, 13395877, 9123748, 13707171, 9861026, 10016673, 14649248,
    13039519, 8497054, 9373597, 13129628, 9586587, 13965210, 14399385, 10282904,
    11061143, 15701910, 14759829, 10905492, 16545683, 12265362, 11896721, 15914896,
    14534543, 10131342, 9713549, 13854604, 9009035, 13510538, 12617609, 8902536,
    11794311, 16033670, 16385925, 12408708, 15157123, 10491778, 11450241, 15329152,
    8554367, 12965758, 13334397, 9185148, 14038907, 9529210, 10471289, 14194552,
    15513463, 11265910, 10831733, 14817140, 12060531, 16734066, 15857521, 11970416,
    10073967, 14608238, 13649773, 9901932, 13436779, 9066346, 8714089, 12822376,
    16222055, 11589478, 12482405, 16328548, 10696547, 14968674, 15386465, 11376480,
    11855711, 15972190, 16586589, 12207964, 14702427, 10946394, 11118425, 15660888,
    14341975, 10323798, 9643861, 13924180, 9332563, 13186898, 13080401, 8439632,
    11523919, 15238990, 15083341, 10581836, 16475979, 12334922, 11704137, 16107336,
    12707655, 8828742, 8918853, 13584196, 9787203, 13764418, 14460737, 10221376,
    15615807, 11081534, 10991421, 14739260, 12252987, 16623418, 15927097, 11818808,
    8419127, 13051702, 13207349, 9361204, 13944627, 9672498, 10303281, 14313264,
    16086831, 11675438, 12355373, 16504620, 10602283, 15111978, 15218473, 11495208,
    10176295, 14423846, 13809445, 9824036, 13629219, 8955682, 8783649, 12670752,
    14165791, 10450718, 9557789, 14059292, 9213723, 13354778, 12936985, 8533784,
    11933463, 15812374, 16770837, 12105492, 14853907, 10876690, 11228945, 15468304,
    12785423, 8668942, 9103117, 13481740, 9938699, 13694730, 14571273, 10028808,
    11347719, 15365894, 14997253, 10716932, 16357123, 12502786, 11560705, 16201472,
    10614527, 15116030, 15206141, 11491068, 16074491, 11671290, 12367609, 16508664,
    13616887, 8951542, 8795893, 12674804, 10188531, 14427890, 13797105, 9819888,
    12240623, 16619246, 15939309, 11822828, 15628011, 11085546, 10979049, 14735080,
    13956839, 9676518, 10290917, 14309092, 8406755, 13047522, 13219553, 9365216,
    9934559, 13682398, 14575325, 10041052, 12789467, 8681178, 9098969, 13469400,
    16361175, 12515030, 11556565, 16189140, 11343571, 15353554, 15001297, 10729168,
    9217743, 13366990, 12932813, 8521420, 14161611, 10438346, 9561801, 14071496,
    14849735, 10864326, 11232965, 15480516, 11937475, 15824578, 16766657, 12093120,
    13448895, 9070270, 8701629, 12818108, 10061499, 14603962, 13661881, 9905848,
    10684087, 14964406, 15398581, 11380404, 16234163, 11593394, 12469937, 16324272,
    14026415, 9524910, 10483373, 14198444, 8566443, 12969642, 13321897, 9180840,
    12072615, 16737958, 15845029, 11966116, 15500963, 11261602, 10843809, 14821024,
    16471711, 12322462, 11708061, 16119452, 11527835, 15251098, 15079065, 10569368,
    9791127, 13776534, 14456469, 10208916, 12703379, 8816274, 8922769, 13596304,
    14706319, 10958478, 11114125, 15648396, 11851403, 15959690, 16590473, 12220040,
    9328263, 13174406, 13084293, 8451716, 14345859, 10335874, 9639553, 13911680,
    12527231, 16283262, 16176765, 11634300, 15439483, 11323002, 10643065, 15021688,
    13702775, 9848438, 10020469, 14661236, 8758899, 12777074, 13391473, 9111152,
    10753647, 14894702, 15591021, 11187820, 15771243, 12056170, 12146281, 16647784,
    13248103, 9270886, 8640101, 12879460, 10393187, 14272098, 14116449, 9451104,
    8996447, 13506142, 12629597, 8906332, 14546523, 10135130, 9700953, 13850200,
    15169111, 10495574, 11437653, 15324756, 11781715, 16029266, 16397905, 12412496,
    9598543, 13968974, 14386765, 10278476, 13026891, 8492618, 9385545, 13133384,
    16533063, 12260934, 11908677, 15918660, 11073091, 15705666, 14747201, 10901056,
    13887039, 9745982, 10098237, 14501436, 8869435, 12584506, 13542969, 9041464,
    12441143, 16418358, 16000565, 11761204, 15296051, 11417138, 10524209, 15189552,
    13162031, 9405998, 8463917, 13006380, 10249771, 14366250, 13997609, 9618984,
    10937895, 14792230, 15668773, 11028004, 15881763, 11863586, 12297761, 16578080,
    15042079, 10671646, 11302429, 15410716, 11613723, 16147994, 16303641, 12555800,
    9156119, 13428246, 12731925, 8721940, 14616083, 9983506, 9893393, 13739536,
    16692751, 12183054, 12011021, 15734284, 11142667, 15554058, 14939657, 10790408,
    9471495, 14145030, 14251525, 10364420, 12858883, 8611330, 9291265, 13276672
};
        /// <summary>
        /// Codes that take priority in octal_code_process. They are compared with int.Parse of
        /// three octal digits, so 23 here matches the digits "023".
        /// </summary>
        private static int[] Normal_Code = new int[]
{
        23,
        25,
        26,
        31,
        32,
        36,
        43,
        47,
        51,
        53,
        54,
        65,
        71,
        72,
        73,
        74,
        114,
        115,
        116,
        122,
        125,
        131,
        132,
        134,
        143,
        152,
        155,
        156,
        162,
        165,
        172,
        174,
        205,
        212,
        223,
        225,
        226,
        243,
        244,
        245,
        246,
        251,
        252,
        255,
        261,
        263,
        265,
        266,
        271,
        274,
        306,
        311,
        315,
        325,
        331,
        332,
        343,
        346,
        351,
        356,
        364,
        365,
        371,
        411,
        412,
        413,
        423,
        431,
        432,
        445,
        446,
        452,
        454,
        455,
        462,
        464,
        465,
        466,
        503,
        506,
        516,
        523,
        526,
        532,
        546,
        565,
        606,
        612,
        624,
        627,
        631,
        632,
        645,
        654,
        662,
        664,
        703,
        712,
        723,
        731,
        732,
        734,
        743,
        754
};
        /// <summary>
        /// Writes each byte as eight binary digits, most significant first, and joins them; for
        /// example {0x05, 0x80} gives "0000010110000000". An empty array gives an empty string.
        /// </summary>
        public static string Bytes_To_String2Basic(byte[] data)
        {
            StringBuilder sb = new StringBuilder(data.Length * 8);

            foreach (byte b in data)
            {
                sb.Append(Convert.ToString(b, 2).PadLeft(8, '0'));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Left-pads to bytes*8 characters, keeps the last intercept_bytes*3 of them and turns each
        /// group of three into one octal digit. With (3, 3) a 23-character word is padded to 24 and
        /// its last nine bits are read, so a word ending in 000010011 gives "023".
        /// </summary>
        private static string Basic2str_To_Octal(string basic2str, int bytes, int intercept_bytes)
        {
            basic2str = basic2str.PadLeft(bytes * 8, '0');
            basic2str = basic2str.Substring(bytes * 8 - intercept_bytes * 3, intercept_bytes * 3);
            StringBuilder sb = new StringBuilder(intercept_bytes);
            byte result = 0;
            for (int i = 0; i < intercept_bytes; i++)
            {
                result = 0x00;
                for (int j = 0; j < 3; j++)
                {
                    // Characters other than '0' and '1' are skipped, so such a group contributes
                    // fewer bits; subtracting 48, the code of '0', turns a digit character into
                    // its bit value.
                    if (basic2str[i * 3 + j] == '1' || basic2str[i * 3 + j] == '0')
                        result = (byte)((result << 1) | (basic2str[i * 3 + j] - 48));
                }
                sb.Append(result);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Must be called before octal_code_process or caculateFMnormalcode; until then the lookup
        /// arrays hold nulls, so searches find nothing. Calling it again rebuilds the same
        /// contents.
        /// </summary>
        public static void InitCodes()
        {
            for (int i = 0; i < CommonFuncticon.NCTCSS_DCS_Code.Length; i++)
            {
                CommonFuncticon.bytes_NCTCSS_DCS_Code[i] = new byte[3];
                // Keeps bits 16 to 23, 8 to 15 and 0 to 7 as three bytes, most significant first;
                // any higher bits are dropped by the byte casts.
                CommonFuncticon.bytes_NCTCSS_DCS_Code[i][0] = (byte)(CommonFuncticon.NCTCSS_DCS_Code[i] >> 16);
                CommonFuncticon.bytes_NCTCSS_DCS_Code[i][1] = (byte)(CommonFuncticon.NCTCSS_DCS_Code[i] >> 8);
                CommonFuncticon.bytes_NCTCSS_DCS_Code[i][2] = (byte)(CommonFuncticon.NCTCSS_DCS_Code[i]);
            }
            for (int i = 0; i < CommonFuncticon.ICTCSS_DCS_Code.Length; i++)
            {
                CommonFuncticon.bytes_ICTCSS_DCS_Code[i] = new byte[3];
                CommonFuncticon.bytes_ICTCSS_DCS_Code[i][0] = (byte)(CommonFuncticon.ICTCSS_DCS_Code[i] >> 16);
                CommonFuncticon.bytes_ICTCSS_DCS_Code[i][1] = (byte)(CommonFuncticon.ICTCSS_DCS_Code[i] >> 8);
                CommonFuncticon.bytes_ICTCSS_DCS_Code[i][2] = (byte)(CommonFuncticon.ICTCSS_DCS_Code[i]);
            }
            for (int i = 0; i < NCTCSS_DCS_Code.Length; i++)
            {
                str_ICTCSS_DCS_Code[i] = Bytes_To_String2Basic(bytes_ICTCSS_DCS_Code[i]).Substring(1, 23);
                str_NCTCSS_DCS_Code[i] = Bytes_To_String2Basic(bytes_NCTCSS_DCS_Code[i]).Substring(1, 23);
                // Convert.ToString(i, 8) writes the index in octal with no leading zeros, for
                // example 19 becomes "23".
                index_NCTCSS_DCS_Code[i] = Convert.ToString(i, 8);
            }
        }

        /// <summary>
        /// Rotates right by one character: the last character moves to the front, so "0011" becomes
        /// "1001". Callers always pass the 23-character word.
        /// </summary>
        private static string Cyclic_Shift_Processing(string basic2code)
        {
            int code_len = basic2code.Length;
            StringBuilder sb = new StringBuilder(basic2code);
            char bit_tmp = sb[code_len - 1];
            sb.Remove(code_len - 1, 1);
            sb.Insert(0, bit_tmp);
            return sb.ToString();
        }

        /// <summary>
        /// Identifies a code from buf, which needs at least three bytes: bits 1 to 23 form the word
        /// that is rotated and matched, and any later bytes only appear in the hex fallback.
        /// Returns a label of "D", three octal digits and N or I, or the whole buffer as hex when
        /// nothing matches.
        /// </summary>
        public static string octal_code_process(byte[] buf)
        {
            bool find_flag = false;
            List<int> code_list = new List<int>();
            List<string> str_octal_display_code_list = new List<string>();
            // Counts rotations that did not match; each search loop below stops once it reaches
            // 22.
            int cir_shift_count = 0;
            bool detected_flag = false;
            string buf_all2basic_str = CommonFuncticon.Bytes_To_String2Basic(buf);
            string buf_need2basic = buf_all2basic_str.Substring(1, 23);
            // Keeps the current rotated pattern, because after a match buf_need2basic is
            // overwritten with label text and the rotation must continue from this copy.
            string buf_need2basic_tmp = buf_need2basic;

            // Hex fallback text, two uppercase digits per byte, for example {0x0A, 0xFF} gives
            // "0AFF".
            StringBuilder buf_all2basic_str_to_display = new StringBuilder();
            for (int i = 0; i < buf.Length; i++)
            {
                buf_all2basic_str_to_display.Append(buf[i].ToString("X").PadLeft(2, '0'));
            }
            // Rotates the word, at most 22 times, until the three bits at positions 11 to 13 read
            // "011" or "100"; that pattern decides which table is tried first. If neither appears,
            // nothing is detected.
            while (find_flag == false && cir_shift_count < 22)
            {
                if (buf_need2basic.Substring(11, 3) == "011")
                {
                    find_flag = true;
                    // Matches do not advance cir_shift_count, so this loop runs until 22 misses in
                    // total; a word that matches at several rotations adds one candidate per
                    // match, and a candidate can repeat after a full cycle of 23 rotations.
                    while (cir_shift_count < 22)
                    {
                        // Array.IndexOf compares whole 23-character strings, so only an exact
                        // match at this rotation counts.
                        if (Array.IndexOf(CommonFuncticon.str_ICTCSS_DCS_Code, buf_need2basic) > -1)
                        {
                            detected_flag = true;
                            // An I-table match is complemented bit by bit before conversion, so
                            // its octal digits come from the inverted word.
                            StringBuilder inverted_bits = new StringBuilder(buf_need2basic);
                            for (int i = 0; i < inverted_bits.Length; i++)
                            {
                                if (buf_need2basic[i] == '1')
                                {
                                    inverted_bits[i] = '0';
                                }
                                else
                                {
                                    inverted_bits[i] = '1';
                                }
                            }
                            buf_need2basic = inverted_bits.ToString();
                            // Reads the last nine bits as three octal digits; int.Parse drops
                            // leading zeros, so "023" is stored as 23 while the label keeps
                            // "D023I".
                            buf_need2basic = Basic2str_To_Octal(buf_need2basic, 3, 3);
                            code_list.Add(int.Parse(buf_need2basic));
                            buf_need2basic = buf_need2basic.Insert(0, "D");
                            buf_need2basic += 'I';
                            str_octal_display_code_list.Add(buf_need2basic);
                            // Resume rotating from the saved pattern, not from the label text now
                            // held in buf_need2basic.
                            buf_need2basic_tmp = Cyclic_Shift_Processing(buf_need2basic_tmp);
                            buf_need2basic = buf_need2basic_tmp;
                        }
                        else
                        {
                            // Before any match buf_need2basic still equals the saved pattern, so
                            // rotating either gives the same result.
                            buf_need2basic_tmp = Cyclic_Shift_Processing(buf_need2basic);
                            buf_need2basic = buf_need2basic_tmp;
                            cir_shift_count++;
                        }
                    }
                    // Resets the count so the second table gets its own 22 misses, starting from
                    // wherever the rotation stopped.
                    cir_shift_count = 0;
                    if (detected_flag == false)
                    {
                        while (cir_shift_count < 22)
                        {
                            if (Array.IndexOf(CommonFuncticon.str_NCTCSS_DCS_Code, buf_need2basic) > -1)
                            {
                                detected_flag = true;
                                buf_need2basic = Basic2str_To_Octal(buf_need2basic, 3, 3);
                                code_list.Add(int.Parse(buf_need2basic));
                                buf_need2basic = buf_need2basic.Insert(0, "D");
                                buf_need2basic += 'N';
                                str_octal_display_code_list.Add(buf_need2basic);
                                buf_need2basic_tmp = Cyclic_Shift_Processing(buf_need2basic_tmp);
                                buf_need2basic = buf_need2basic_tmp;
                            }
                            else
                            {
                                buf_need2basic_tmp = Cyclic_Shift_Processing(buf_need2basic_tmp);
                                buf_need2basic = buf_need2basic_tmp;
                                cir_shift_count++;
                            }
                        }
                    }
                }
                else if (buf_need2basic.Substring(11, 3) == "100")
                {
                    find_flag = true;
                    while (cir_shift_count < 22)
                    {
                        if (Array.IndexOf(CommonFuncticon.str_NCTCSS_DCS_Code, buf_need2basic) > -1)
                        {
                            detected_flag = true;
                            // N matches are converted without inversion and get suffix N.
                            buf_need2basic = Basic2str_To_Octal(buf_need2basic, 3, 3);
                            code_list.Add(int.Parse(buf_need2basic));
                            buf_need2basic = buf_need2basic.Insert(0, "D");
                            buf_need2basic += 'N';
                            str_octal_display_code_list.Add(buf_need2basic);
                            buf_need2basic_tmp = Cyclic_Shift_Processing(buf_need2basic_tmp);
                            buf_need2basic = buf_need2basic_tmp;
                        }
                        else
                        {
                            buf_need2basic_tmp = Cyclic_Shift_Processing(buf_need2basic_tmp);
                            buf_need2basic = buf_need2basic_tmp;
                            cir_shift_count++;
                        }
                    }
                    cir_shift_count = 0;
                    if (detected_flag == false)
                    {
                        while (cir_shift_count < 22)
                        {
                            if (Array.IndexOf(CommonFuncticon.str_ICTCSS_DCS_Code, buf_need2basic) > -1)
                            {
                                detected_flag = true;
                                StringBuilder inverted_bits = new StringBuilder(buf_need2basic);
                                for (int i = 0; i < inverted_bits.Length; i++)
                                {
                                    if (buf_need2basic[i] == '1')
                                    {
                                        inverted_bits[i] = '0';
                                    }
                                    else
                                    {
                                        inverted_bits[i] = '1';
                                    }
                                }
                                buf_need2basic = inverted_bits.ToString();
                                buf_need2basic = Basic2str_To_Octal(buf_need2basic, 3, 3);
                                code_list.Add(int.Parse(buf_need2basic));
                                buf_need2basic = buf_need2basic.Insert(0, "D");
                                buf_need2basic += 'I';
                                str_octal_display_code_list.Add(buf_need2basic);

                                buf_need2basic_tmp = Cyclic_Shift_Processing(buf_need2basic_tmp);
                                buf_need2basic = buf_need2basic_tmp;
                            }
                            else
                            {
                                buf_need2basic_tmp = Cyclic_Shift_Processing(buf_need2basic_tmp);
                                buf_need2basic = buf_need2basic_tmp;
                                cir_shift_count++;
                            }
                        }
                    }
                }
                else
                {
                    // Neither marker pattern: rotate once and test again; these rotations use the
                    // same budget of 22.
                    buf_need2basic_tmp = Cyclic_Shift_Processing(buf_need2basic);
                    buf_need2basic = buf_need2basic_tmp;
                    cir_shift_count++;
                }
            }
            // No rotation matched either table, so the raw bytes are returned in hex instead of a
            // label.
            if (detected_flag == false)
            {
                return buf_all2basic_str_to_display.ToString();
            }

            // Picks the smallest candidate code, unless some candidate is in Normal_Code, in which
            // case the smallest of those wins. For example, with candidates 17 and 65, only 65 is
            // in Normal_Code, so 65 is chosen even though 17 is smaller.
            int detectedCode_Min = code_list[0];

            List<int> Normalcode_List = new List<int>();
            for (int i = 0; i < code_list.Count; i++)
            {
                if (Array.IndexOf(CommonFuncticon.Normal_Code, code_list[i]) > -1)
                {
                    Normalcode_List.Add(code_list[i]);
                }
                if (detectedCode_Min > code_list[i])
                {
                    detectedCode_Min = code_list[i];
                }
            }
            if (Normalcode_List.Count > 0)
            {
                detectedCode_Min = Normalcode_List[0];
                for (int i = 0; i < Normalcode_List.Count; i++)
                {
                    if (detectedCode_Min > Normalcode_List[i])
                    {
                        detectedCode_Min = Normalcode_List[i];
                    }
                }
            }
            return str_octal_display_code_list[code_list.IndexOf(detectedCode_Min)];
        }



        public static byte[] caculateFMnormalcode(string strDat, int type)
        {
            // Returned when the digits are not found, or before InitCodes has run: four zero
            // bytes, one more than a found entry has.
            byte[] dat = new byte[4];
            string strBCD = strDat.Substring(1, 3);
            // A label shorter than four characters, or with non-digits in these places, throws
            // from Substring or int.Parse; a digit 8 or 9 is never found, since the index table
            // holds only octal text.
            strBCD = int.Parse(strBCD).ToString();

            if (Array.IndexOf(CommonFuncticon.index_NCTCSS_DCS_Code, strBCD) > -1)
            {
                if (type == 0)
                {
                    // The stored three-byte array itself is returned, not a copy, so a caller that
                    // writes into it changes the table.
                    dat = CommonFuncticon.bytes_NCTCSS_DCS_Code[Array.IndexOf(CommonFuncticon.index_NCTCSS_DCS_Code, strBCD)];
                }
                else
                {
                    dat = CommonFuncticon.bytes_ICTCSS_DCS_Code[Array.IndexOf(CommonFuncticon.index_NCTCSS_DCS_Code, strBCD)];
                }
            }
            return dat;
        }
    }
}
