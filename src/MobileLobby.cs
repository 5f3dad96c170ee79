/*
 * Maps integer slot IDs to two parallel string tables, one of scene names and one of lobby
 * thumbnail names, both built once by static methods when the class's static fields are
 * initialized. Each builder allocates a 452-entry array, fills every entry with an empty string
 * and then writes names at specific indices. Because of this, one ID indexes both tables directly,
 * and an unused ID yields an empty string rather than null. Callers read the public static arrays
 * by slot ID, and an ID outside 0 to 451 throws IndexOutOfRangeException.
 */
using UnityEngine;

/// <summary>
/// The tables come from static methods that touch only their own local arrays, so the tables exist
/// before any instance and are shared by all instances.
/// </summary>
public class MobileLobby : RENNOTIA.Foundation.Slot.PhantomGame
{
	/// <summary>
	/// Scene name per slot ID. For example, sceneNameBySlotID[40] is "forbiddendragons", while
	/// sceneNameBySlotID[2] is empty because index 2 is never assigned. The two field initializers
	/// run in textual order, but neither builder reads either field, so swapping them would change
	/// nothing.
	/// </summary>
	public static string[] sceneNameBySlotID = GetSceneStrings();
	/// <summary>
	/// Thumbnail name per slot ID, aligned with the scene table. Fewer IDs are filled here: ID 23
	/// has a scene name but an empty thumbnail name, so a caller that needs both has to check each
	/// one for empty separately.
	/// </summary>
	public static string[] lobbyArtStringBySlotID = GetIconStrings();
	
	/// <summary>
	/// Gets the scene strings by slot ID.
	/// </summary>
	/// <returns>The scene string.</returns>
	private static string[] GetSceneStrings() {
		// 452 entries give indices 0 to 451, and 451 is the highest index written below. Writing
		// an ID of 452 or more would throw during static initialization and leave the type
		// unusable, so this size must grow with the largest ID.
		string[] sceneNames = new string[452];
		int counter;
		// Every slot starts as string.Empty, so an unassigned ID reads as an empty string and
		// callers can compare it or test its length without a null check.
		for(counter = 0; counter < sceneNames.Length; counter++) {
			sceneNames[counter] = string.Empty;
		}
		// Each assignment targets its own index, so the order of these lines has no effect on the
		// result. If an index were written twice, the later line would win. Index 0 is left empty.
		sceneNames[1]="Chieftains";
		sceneNames[3]="bierhaus";
		sceneNames[23]="RobinHood";
		sceneNames[36]="FortuneSeeker";
		sceneNames[39]="goldfish";
		sceneNames[40]="forbiddendragons";
		sceneNames[41]="MayanSun";
		sceneNames[42]="junglewild2";
		sceneNames[43]="JadeMonkey";
		sceneNames[44]="MaoriRiches";
		sceneNames[45]="ladyofathens";
		sceneNames[46]="SummerSolstice";
		sceneNames[47]="GreatEagleII";
		sceneNames[48]="ValiantKnight";
		sceneNames[49]="KingMidas";
		sceneNames[50]="EyeOfHorus";
		sceneNames[51]="lilred";
		sceneNames[52]="JewelsOfTheNight";
		sceneNames[53]="JewelsOfAfrica";
		sceneNames[54]="FairyDust";
		sceneNames[55]="GoldenHammer";
		sceneNames[56]="omgkittens";
		sceneNames[57]="alicemadteaparty";
		sceneNames[58]="GoldenMaiden";
		sceneNames[60]="gemsgemsgems";
		sceneNames[61]="knightskeep";
		sceneNames[62]="WildStampede";
		sceneNames[63]="CrystalBallCash";
		sceneNames[64]="ragingrhino";
		sceneNames[65]="Merlin";
		sceneNames[66]="SamuraiMaster";
		sceneNames[67]="firequeen";
		sceneNames[68]="MerlinPlus";
		sceneNames[69]="PlanetLoot";
		sceneNames[70]="hotmoltenmoney";
		sceneNames[71]="DashingDolphins";
		sceneNames[75]="NemosVoyage";
		sceneNames[76]="GoldmineGulch";
		sceneNames[77]="ColossalWonderland";
		sceneNames[78]="jackpotblockparty";
		sceneNames[79]="BirdsOfPrey";
		sceneNames[80]="Cheers";
		sceneNames[81]="zeus3";
		sceneNames[82]="planetmoolah";
		sceneNames[83]="Lancelot";
		sceneNames[84]="greatzeus";
		sceneNames[86]="DesertMoon";
		sceneNames[87]="spartacus";
		sceneNames[90]="GoldenCash";
		sceneNames[91]="Lunaris";
		sceneNames[92]="JungleCats2";
		sceneNames[93]="PegasusIII";
		sceneNames[94]="GoldenEmperor";
		sceneNames[95]="monopolycoolnights";
		sceneNames[96]="PalaceOfRichesIII";
		sceneNames[97]="SunWarrior";
		sceneNames[98]="queenofthewild2";
		sceneNames[99]="neptunesquest";
		sceneNames[100]="TreasureDiver";
		sceneNames[101]="RomanDynasty";
		sceneNames[102]="RunningWild";
		sceneNames[103]="GreatEagleReturns";
		sceneNames[104]="JadePalace";
		sceneNames[105]="LuauLoot";
		sceneNames[106]="LucysChannelSurfing";
		sceneNames[107]="MysticalDragons";
		sceneNames[108]="Silverback";
		sceneNames[109]="WildZone";
		sceneNames[110]="AmazingEscape";
		sceneNames[111]="reelsodublin";
		sceneNames[112]="jackpotcomet";
		// Index 318 sits among the low IDs here but still lands in its own slot, so sorting these
		// lines would not change the table.
		sceneNames[318]="leprechaunsfortune";
		sceneNames[114]="DragonsFire";
		sceneNames[115]="wildshootout";
		sceneNames[201]="BigRex";
		sceneNames[214]="pirateship";
		sceneNames[215]="WickedBeauty";
		sceneNames[216]="Glitz";
		sceneNames[204]="DeanMartinsWildPartyHydra";
		sceneNames[203]="kisshydra";
		sceneNames[205]="BruceLeeHydra";
		sceneNames[220]="BlueMoon";
		sceneNames[221]="RoseOfCairo";
		sceneNames[222]="deanmartinspoolparty";
		sceneNames[223]="GameOfDragonsI";
		sceneNames[224]="JackpotCanyon";
		sceneNames[225]="AllThatGlitters";
		sceneNames[226]="eightyeightfortunes";
		sceneNames[227]="HavanaCubana";
		sceneNames[228]="MayanTreasures";
		sceneNames[229]="BettyBoopOriginalIP";
		sceneNames[230]="hotshotprogressive";
		sceneNames[231]="MagicTime";
		sceneNames[232]="ladygodiva";
		sceneNames[233]="Bamboozled";
		sceneNames[234]="quickhitplatinum";
		sceneNames[235]="StarTrekEps1";
		sceneNames[236]="StarTrekEps2";
		sceneNames[237]="StarTrekEps3";
		sceneNames[238]="StarTrekEps4";
		sceneNames[239]="StarTrekEps5";
		sceneNames[240]="StarTrekEps6";
		sceneNames[241]="cooljewels";
		sceneNames[249]="cashspin";
		sceneNames[250]="SamuraiMasterSMP";
		sceneNames[251]="PawnStars";
		sceneNames[252]="blazingsevenshotshotprogressive";
		sceneNames[253]="HandOfTheDevil";
		sceneNames[254]="TigerTreasures";
		sceneNames[255]="wildhuskies";
		sceneNames[256]="Titanic";
		sceneNames[257]="RomanChariots";
		sceneNames[265]="WildWaves";
		sceneNames[266]="Hammurabi";
		sceneNames[267]="lanternfestival";
		sceneNames[268]="NileLotus";
		sceneNames[271]="exoticbutterfly";
		sceneNames[272]="Shoji";
		sceneNames[274]="TwisterOriginalIP";
		sceneNames[275]="Ouija";
		sceneNames[276]="ZeusIIHydraHD";
		sceneNames[292]="CashWave";
		sceneNames[269]="ladyofegypt";
		sceneNames[294]="GreatTutMysteries";
		sceneNames[295]="EurekaGoldmine";
		sceneNames[297]="gorillachief";
		sceneNames[298]="NapoleonJosephineHydraHD";
		sceneNames[307]="FairysFortune";
		sceneNames[325]="seatales";
		sceneNames[331]="WinterWolf";
		sceneNames[333]="ChinaRiver";
		sceneNames[335]="empire";
		// Index 207 is likewise out of sequence, and only its index decides where it goes.
		sceneNames[207]="Yahtzee";
		sceneNames[337]="ForbiddenDragonsHD";
		sceneNames[338]="AlohaIsland";
		sceneNames[339]="TempleOfTheMayans";
		sceneNames[354]="OMGKittensHD";
		sceneNames[364]="SeaOfTranquility";
		sceneNames[365]="giantsgold";
		sceneNames[366]="AlexanderTheGreat";
		sceneNames[368]="PrideAndPrey";
		sceneNames[373]="AliceEnchantedMirror";
		sceneNames[374]="margaritaville";
		sceneNames[376]="WizardSpins";
		sceneNames[377]="EnchantedRealms";
		sceneNames[378]="HanselGretel";
		sceneNames[379]="MasterOfBeasts";
		sceneNames[380]="PolynesianParadise";
		sceneNames[381]="Poseidon";
		sceneNames[382]="RichesOfRa";
		sceneNames[383]="VegasParty";
		sceneNames[384]="WishesOfWealth";
		sceneNames[385]="MoonGoddess";
		sceneNames[387]="PandaBear";
		sceneNames[391]="epicmonopoly";
		sceneNames[392]="catshatsbats";
		sceneNames[401]="brazilianbeauty";
		sceneNames[402]="ZeusII";
		sceneNames[403]="junglewild";
		sceneNames[404]="reelrichdevil";
		sceneNames[405]="fortunesofthecaribbean";
		sceneNames[406]="buffalospirit";
		sceneNames[407]="romeandegypt";
		sceneNames[408]="superjackpotparty";
		sceneNames[409]="brucelee";
		sceneNames[410]="heartsofvenice";
		sceneNames[411]="enchantedkingdom";
		sceneNames[412]="blackknight";
		sceneNames[413]="kronos";
		sceneNames[414]="sabertooth";
		sceneNames[415]="plataea";
		sceneNames[416]="crystalforest";
		sceneNames[417]="queenofthewild";
		sceneNames[418]="gameofdragons2";
		sceneNames[419]="kingofafrica";
		sceneNames[420]="mysticalunicorn";
		sceneNames[421]="exotictreasures";
		sceneNames[422]="napoleonandjosephine";
		sceneNames[423]="nordicspirit";
		sceneNames[424]="laredo";
		sceneNames[425]="rainbowriches";
		sceneNames[426]="ladyrobinhood";
		sceneNames[427]="bigredlantern";
		sceneNames[428]="omgpuppies";
		sceneNames[429]="luckytree";
		sceneNames[430]="monopolypartytrain";
		sceneNames[431]="aftershock";
		sceneNames[432]="cashwizard";
		sceneNames[433]="fudaole";
		sceneNames[434]="cirquedumasquerade";
		sceneNames[435]="dragonwheel";
		sceneNames[436]="blackwhitedoublejackpot";
		sceneNames[437]="tropicalfish";
		sceneNames[438]="peekaboopixie";
		sceneNames[439]="quickhitwildredfreegamesfever";
		sceneNames[440]="quickhitbgfgf";
		sceneNames[441]="montezuma";
		sceneNames[442]="bierhaus200";
		sceneNames[443]="vegashits";
		sceneNames[444]="superriseofra";
		sceneNames[445]="thunderhorn";
		sceneNames[446]="treeofeternalfortune";
		sceneNames[447]="oohaahdracula";
		sceneNames[448]="playboydontstoptheparty";
		sceneNames[449]="reelemin2";
		// 451 is written before 450; as above, only the index matters.
		sceneNames[451]="threealarmfire";
		sceneNames[450]="quickhitbws";
		return sceneNames;
	}
	
	/// <summary>
	/// Builds the thumbnail table the same way as the scene table: it is filled with empty strings
	/// first and then written by index.
	/// </summary>
	private static string[] GetIconStrings() {
		// This array holds thumbnail image names. The same 452 size as the scene table keeps both
		// tables index-aligned, so an ID that is valid in one is valid in the other.
		string[] iconNames = new string[452];
		int counter;
		// Unlisted IDs get empty rather than null, matching the scene table, so both tables answer
		// an unknown but in-range ID the same way.
		for(counter = 0; counter < iconNames.Length; counter++) {
			iconNames[counter] = string.Empty;
		}
		// Indices are written in no particular order, and only the index decides where a name
		// goes. The names follow several patterns, so a thumbnail name cannot be derived from the
		// scene name and must be looked up by ID. For example, ID 60 gives scene "gemsgemsgems"
		// but thumbnail "gems-587x481".
		iconNames[401]="thumb_brazilian_beauty";
		iconNames[402]="ZeusII";
		iconNames[82]="thumb_invaders_from_the_planet_moolah";
		iconNames[403]="thumb_jungle_wild";
		iconNames[404]="thumb_reel_rich_devil";
		iconNames[405]="thumb_fortunes_of_the_caribbean";
		iconNames[406]="thumb_buffalo_spirit";
		iconNames[407]="thumb_rome_and_egypt";
		iconNames[408]="thumb_super_jackpot_party";
		iconNames[410]="thumb_hearts_of_venice";
		iconNames[411]="thumb_enchanted_kingdom";
		iconNames[111]="thumb_reels_o_dublin";
		iconNames[412]="thumb_black_knight";
		iconNames[413]="thumb_kronos";
		iconNames[414]="thumb_sabertooth";
		iconNames[415]="thumb_plataea";
		iconNames[416]="thumb_crystal-forest";
		iconNames[417]="thumb_queen-of-the-wild";
		iconNames[418]="thumb_game-of-dragons-ii";
		iconNames[325]="thumb_sea-tales";
		iconNames[419]="thumb_king-of-africa";
		iconNames[112]="thumb_jackpot-comet";
		iconNames[297]="thumb_gorilla-chief";
		iconNames[318]="thumb_leprechauns-fortune";
		iconNames[420]="thumb_mystical-unicorn";
		iconNames[421]="thumb_exotic-treasures";
		iconNames[422]="thumb_napoleon-and-josephine";
		iconNames[40]="thumb_forbidden-dragons";
		iconNames[57]="thumb_alice-mad-tea-party";
		iconNames[3]="thumb_bier-haus";
		iconNames[56]="thumb_omg-kittens";
		iconNames[45]="thumb_lady-of-athens";
		iconNames[64]="thumb_raging-rhino";
		iconNames[51]="thumb-lil-red";
		iconNames[70]="thumb_hot-molten-money";
		iconNames[42]="thumb-jungle-wild2";
		iconNames[424]="thumb_laredo";
		iconNames[67]="thumb_fire-queen";
		iconNames[98]="thumb_queen-of-the-wild2";
		iconNames[241]="thumb_cool-jewels";
		iconNames[232]="thumb_lady-godiva";
		iconNames[425]="thumb_rainbow-riches";
		iconNames[365]="thumb_giants-gold";
		iconNames[269]="thumb_lady-of-egypt";
		iconNames[249]="thumb_cash-spin";
		iconNames[391]="thumb_epic-monopoly";
		iconNames[267]="thumb_lantern-festival";
		iconNames[252]="thumb_blazing-sevens-hsp";
		iconNames[426]="thumb_lady-robin-hood";
		iconNames[427]="thumb_big-red-lantern";
		iconNames[374]="thumb_margaritaville";
		iconNames[203]="thumb_kiss-hydra";
		iconNames[428]="thumb_omg-puppies";
		iconNames[429]="thumb_lucky-tree";
		iconNames[430]="thumb_monopoly-party-train";
		iconNames[431]="thumb_aftershock";
		iconNames[432]="thumb_cash-wizard";
		iconNames[77]="thumb_colossal-wonderland";
		iconNames[39]="thumb_goldfish";
		iconNames[447]="thumb_ooh-aah-dracula";
		// From here several entries end in a size-style suffix instead of starting with a prefix.
		// This class returns them exactly as written, with no normalization.
		iconNames[60]="gems-587x481";
		iconNames[99]="neptunes-quest-587x481";
		iconNames[226]="88fortunes-587x481";
		iconNames[95]="super-monopoly-money-587x481";
		iconNames[84]="great-zeus-587x481";
		iconNames[81]="zeusIII-587x481";
		iconNames[87]="spartacus-587x481";
		iconNames[423]="nordic-spirit-587x481";
		iconNames[61]="thumb_knights-keep";
		iconNames[78]="jbp_587x481";
		iconNames[214]="ps_15q2_587x481";
		iconNames[230]="hs_15q2_587x481";
		iconNames[335]="empire_587x481";
		iconNames[234]="qhp_15q2_587x481";
		iconNames[114]="df_16q2_tile-587x481";
		iconNames[215]="wb_tiles-587x481";
		iconNames[433]="thumb_fu-dao-le";
		iconNames[434]="thumb_cirque-du-masquerade";
		iconNames[435]="thumb_dragon-wheel";
		iconNames[436]="thumb_black-white-double-jackpot";
		iconNames[437]="thumb_tropical-fish";
		iconNames[438]="thumb_peek-a-boo-pixie";
		iconNames[439]="thumb_quick-hit-wild-red-free-games-fever";
		iconNames[440]="thumb_quick-hit-bgfgf";
		iconNames[222]="thumb_dean-martins-pool-party";
		iconNames[115]="thumb_wild-shootout";
		iconNames[441]="thumb_montezuma";
		iconNames[442]="thumb_bier-haus-200";
		iconNames[443]="thumb_vegashits";
		iconNames[392]="thumb_catshatsbats";
		iconNames[445]="thumb_thunderhorn";
		iconNames[91]="thumb_lunaris";
		iconNames[446]="thumb_tree-of-eternal-fortune";
		iconNames[444]="thumb_super-rise-of-ra";
		iconNames[448]="thumb_playboy-dont-stop-the-party";
		iconNames[271]="thumb_exotic-butterfly";
		iconNames[449]="thumb_reel-em-in-2";
		iconNames[450]="thumb_quick-hit-bws";
		iconNames[255]="thumb_wild-huskies";
		// ID 451, the top of the table, also has a thumbnail, so the highest valid ID resolves in
		// both tables.
		iconNames[451]="thumb_three-alarm-fire";
		return iconNames;
	}
}
