/*
 * Keeps the game's shared state in static fields: settings flags, currencies, stats and equipment
 * for the boy and girl characters, mission progress, and fixed lookup tables for stages,
 * experience and sprite names. Every member is static, so all scripts read and write one copy
 * directly, and that copy lasts for the whole app run, across scene loads. For example,
 * InappController.BuySuccess adds bought amounts straight to totalDiamon. Nothing here saves,
 * loads or bounds-checks values. DataBonusStage has 56 rows like DataInstanceEnemy; in its first
 * 50 rows, the first two of eight numbers rise by one every ten stages (0 and 5 for stages 1 to
 * 10, 1 and 6 for 11 to 20).
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameManager
{
	public static int rate = 0;
	public static int Tutorial = 0;
	public static int key_stage = 0;
	public static int key_sound = 1;
	public static int key_music = 1;
	public static int CountList;
	public static int CountListPet;
	public static int lvBoy = 100;
	public static int lvGirl = 100;
	/// <summary>
	/// Both currencies start at 999999999. That leaves 1147483648 of headroom below int.MaxValue
	/// (2147483647) before an addition wraps negative. The largest single credit
	/// InappController.BuySuccess adds is 1800.
	/// </summary>
	public static int totalCoin = 999999999;
	public static int totalDiamon = 999999999;
	public static int totalbottleMana = 1000;
	public static int totalbottleHealth = 1000;
	public static int numberCandy = 0;
	public static int numberSlender = 0;
	public static int checkItemRefresh;
	public static int[] itemSupport = new int[3];
	/// <summary>
	/// Each of these six arrays has seven slots, with -1 in every slot at start. The boy and girl
	/// arrays are separate objects, so writing one character's slot leaves the other's untouched.
	/// Assigning a new array to a field replaces it for every reader.
	/// </summary>
	public static int[] wearBoy = new int[] { -1, -1, -1, -1, -1, -1, -1 };
	public static int[] wearGirl = new int[] { -1, -1, -1, -1, -1, -1, -1 };
	public static int[] indexItemBoy = new int[] { -1, -1, -1, -1, -1, -1, -1 };
	public static int[] indexItemGirl = new int[] { -1, -1, -1, -1, -1, -1, -1 };
	public static int[] IndexPostInListBoy = new int[] { -1, -1, -1, -1, -1, -1, -1 };
	public static int[] IndexPostInListGirl = new int[] { -1, -1, -1, -1, -1, -1, -1 };
	/// <summary>
	/// The skill level and skill exp arrays, numberJewelUPMax and numberJewelUP all have six
	/// entries. numberJewelIncrease, IJewelBoy and IJewelGirl have sixteen, and JewelCraft has
	/// nine. An index that is valid for one of these groups is not valid for another. All of them
	/// start at 0 except numberJewelUP.
	/// </summary>
	public static int[] levelSkillBoy = new int[6];
	public static int[] levelSkillGirl = new int[6];
	public static int[] numberJewelUPMax = new int[6];
	public static int[] numberJewelIncrease = new int[16];
	public static int[] IJewelBoy = new int[16];
	public static int[] IJewelGirl = new int[16];
	/// <summary>
	/// Only the first of the six entries starts non-zero, at 2.
	/// </summary>
	public static int[] numberJewelUP = new int[6] { 2, 0, 0, 0, 0, 0 };
	public static int[] JewelCraft = new int[9];
	public static int[] expLevelSkillBoy = new int[6];
	public static int[] expLevelSkillGirl = new int[6];
	public static int Exp;
	public static int removeADs;
	public static int countEnemy;
	public static float percentRecover;
	/// <summary>
	/// Holds one row per stage, at index stage minus one, so stage 10 is row 9. Ordinary stages
	/// hold one or two consecutive numbers that shift up by one every three stages: {0} for stages
	/// 1 to 3, {0,1} for 4 to 6, {1,2} for 7 to 9. Every tenth stage has four numbers, the last
	/// being 18 to 22. Zero-based rows 50 to 55 follow the stages. Row lengths differ, so read each
	/// row's Length rather than assuming two.
	/// </summary>
	public static int[][] DataInstanceEnemy = new int[56][]
	{
		new int[] {0},//stage 1
		new int[] {0},//stage 2
		new int[] {0},//stage 3
		new int[] {0,1},//stage 4
		new int[] {0,1},//stage 5
		new int[] {0,1},//stage 6
		new int[] {1,2},//stage 7
		new int[] {1,2},//stage 8
		new int[] {1,2},//stage 9
		new int[] {0,1,2,18},//stage boss 10
		new int[] {2,3},//stage 11
		new int[] {2,3},//stage 12
		new int[] {2,3},//stage 13
		new int[] {3,4},//stage 14
		new int[] {3,4},//stage 15
		new int[] {3,4},//stage 16
		new int[] {4,5},//stage 17
		new int[] {4,5},//stage 18
		new int[] {4,5},//stage 19
		new int[] {3,4,5,19},//stage boss 20
		new int[] {5,6},//stage 21
		new int[] {5,6},//stage 22
		new int[] {5,6},//stage 23
		new int[] {6,7},//stage 24
		new int[] {6,7},//stage 25
		new int[] {6,7},//stage 26
		new int[] {7,8},//stage 27
		new int[] {7,8},//stage 28
		new int[] {7,8},//stage 29
		new int[] {6,7,8,20},//stage boss 30
		new int[] {8,9},//stage 31
		new int[] {8,9},//stage 32
		new int[] {8,9},//stage 33
		new int[] {9,10},//stage 34
		new int[] {9,10},//stage 35
		new int[] {9,10},//stage 36
		new int[] {10,11},//stage 37
		new int[] {10,11},//stage 38
		new int[] {10,11},//stage 39
		new int[] {9,10,11,21},//stage boss 40
		new int[] {11,12},//stage 41
		new int[] {11,12},//stage 42
		new int[] {11,12},//stage 43
		new int[] {12,13},//stage 44
		new int[] {12,13},//stage 45
		new int[] {12,13},//stage 46
		new int[] {13,14},//stage 47
		new int[] {13,14},//stage 48
		new int[] {13,14},//stage 49
		new int[] {12,13,14,22},//stage boss 50
	
		new int[] {12,13,14,22}, // bot 1-3 - 51
		new int[] {0,1,2,15}, // bot 4-10 - 52
		new int[] {3,4,5,16}, // bot 11-20 - 53
		new int[] {6,7,8,17}, // bot 21-30 - 54
		new int[] {9,10,11,17}, // bot 31-40 - 55
		new int[] {12,13,14,17} // bot 41-50 - 56
	};
	public static int idMap;
	public static int startGame;
	public static int idItem;
	public static int BonusGift;
	public static int idShop;
	public static int TutorialNoSave;
	public static int layer;
	public static int countAds;
	//data stage
	public static int[][] DataBonusStage = new int[56][] {
		new int[] { 0, 5, 10, 11, 19, 49, 31, 61 },	 //1
		new int[] { 0, 5, 10, 11, 31, 61, 25, 55 },	 //2
		new int[] { 0, 5, 10, 11, 25, 55, 37, 67 },	 //3
		new int[] { 0, 5, 10, 11, 37, 67, 43, 73 },	 //4
		new int[] { 0, 5, 10, 11, 19, 49, 43, 73 },	 //5
		new int[] { 0, 5, 10, 11, 19, 49, 31, 61 },	 //6
		new int[] { 0, 5, 10, 11, 31, 61, 25, 55 },	 //7
		new int[] { 0, 5, 10, 11, 25, 55, 37, 67 }, //8
		new int[] { 0, 5, 10, 11, 37, 67, 43, 73 },	 //9
		new int[] { 0, 5, 10, 11, 19, 49, 43, 73 },  //10

		new int[] { 1, 6, 10, 11, 20, 50, 32, 62 },	 //11
		new int[] { 1, 6, 10, 11, 32, 62, 26, 56 },	 //12
		new int[] { 1, 6, 10, 11, 26, 56, 38, 68},	 //13
		new int[] { 1, 6, 10, 11, 38, 68, 44, 74 },	 //14
		new int[] { 1, 6, 12, 13, 20, 50, 44, 74 },	 //15
		new int[] { 1, 6, 12, 13, 20, 50, 32, 62},	 //16
		new int[] { 1, 6, 12, 13, 32, 62, 26, 56 },	 //17
		new int[] { 1, 6, 12, 13, 26, 56, 38, 68},	 //18
		new int[] { 1, 6, 12, 13, 38, 68, 44, 74},	 //19
		new int[] { 1, 6, 12, 13, 20, 50, 44, 74},  //20

		new int[] { 2, 7, 12, 13, 21, 51, 33, 63 },	 //21
		new int[] { 2, 7, 12, 13, 33, 63, 27, 57 },	 //22
		new int[] { 2, 7, 12, 13, 27, 57, 39, 69},	 //23
		new int[] { 2, 7, 12, 13, 39, 69, 45, 75 },	 //24
		new int[] { 2, 7, 12, 13, 21, 51, 45, 75},	 //25
		new int[] { 2, 7, 12, 13, 21, 51, 33, 63},	 //26
		new int[] { 2, 7, 12, 13, 33, 63, 27, 57 },	 //27
		new int[] { 2, 7, 12, 13, 27, 57, 39, 69},	 //28
		new int[] { 2, 7, 12, 13, 39, 69, 45, 75},	 //29
		new int[] { 2, 7, 12, 13, 21, 51, 45, 75},  //30

		new int[] { 3, 8, 14, 15, 22, 52, 34, 64 },	 //31
		new int[] { 3, 8, 14, 15, 34, 64, 28, 58 },	 //32
		new int[] { 3, 8, 14, 15, 28, 58, 40, 70},	 //33
		new int[] { 3, 8, 14, 15, 40, 70, 46, 76 },	 //34
		new int[] { 3, 8, 14, 15, 22, 52, 46, 76},	 //35
		new int[] { 3, 8, 14, 15, 22, 52, 34, 64},	 //36
		new int[] { 3, 8, 14, 15, 34, 64, 28, 58 },	 //37
		new int[] { 3, 8, 14, 15, 28, 58, 40, 70},	 //38
		new int[] { 3, 8, 14, 15, 40, 70, 46, 76},	 //39
		new int[] { 3, 8, 14, 15, 22, 52, 46, 76},  //40

		new int[] { 4, 9, 14, 15, 23, 53, 35, 65 },	 //41
		new int[] { 4, 9, 14, 15, 35, 65, 29, 59 },	 //42
		new int[] { 4, 9, 14, 15, 29, 59, 41, 71},	 //43
		new int[] { 4, 9, 14, 15, 41, 71, 47, 77 },	 //44
		new int[] { 4, 9, 14, 15, 23, 53, 47, 77},	 //45
		new int[] { 4, 9, 14, 15, 23, 53, 35, 65},	 //46
		new int[] { 4, 9, 14, 15, 35, 65, 29, 59 },	 //47
		new int[] { 4, 9, 14, 15, 29, 59, 41, 71},	 //48
		new int[] { 4, 9, 14, 15, 41, 71, 47, 77},	 //49
		new int[] { 4, 9, 14, 15, 23, 53, 47, 77},  //50

		new int[] { 80,81,82,83,84,85,96 }, //51
		new int[] { 79,81,82}, //52
		new int[] { 79,83,85}, //53
		new int[] { 80,84,86}, //54
		new int[] { 80,87,88}, //55
        new int[] { 80,81,82,83,85,84,86,87,88} //56
    };

	public static bool isClotheTTBoy = false;
	public static bool isClotheTTGirl = false;
	/// <summary>
	/// Holds 100 thresholds, so valid indices run 0 to 99. Values never decrease from 250 up to
	/// 25000000, and the last three are equal, so the step between the final entries is zero. The
	/// largest value fits well within an int.
	/// </summary>
	public static int[] maxExp = new int[] {250,	560,	1000,	1760,	2960,	4300,	6200,	8760,	10960,	12800,	15280,	18600,	22160,	26560,	32600,	46280,	56600,	70560,	80160,	104400,	113250,	191726,	247128,	313307,	316089,	373902,	442817,	505366,	571054,	588103,	676026,	686065,	726996,	744031,	858929,	862856,	886095,	908219,	956026,	976970,	1097456,	1125637,	1203562,	1326969,	1427981,	1436724,	1596215,	1676549,
														1800000,
														1900000,
														2000000,
														2100000,
														2200000,
														2300000,
														2400000,
														2500000,
														2600000,
														2700000,
														2800000,
														3000000,
														3200000,
														3400000,
														3600000,
														3800000,
														4000000,
														4400000,
														4800000,
														5200000,
														5600000,
														6000000,
														7000000,
														8000000,
														9000000,
														10000000,
														10100000,
														10200000,
														10300000,
														10400000,
														10500000,
														10600000,
														10700000,
														10800000,
														10900000,
														11000000,
														12000000,
														13000000,
														14000000,
														15000000,
														16000000,
														17000000,
														18000000,
														19000000,
														20000000,
														21000000,
														22000000,
														23000000,
														24000000,
														25000000,
														25000000,
														25000000
	};

	/// <summary>
	/// Each list starts empty and, being static, keeps its references across scene loads. Unity
	/// destroys scene objects on load unless they are marked persistent. After that, their entries
	/// compare equal to null but still count toward Count, so callers must clear or filter these
	/// lists.
	/// </summary>
	public static List<GameObject> Enemy = new List<GameObject>();
	public static List<GameObject> ListAllItem = new List<GameObject>();
	public static List<GameObject> ListPets = new List<GameObject>();
	public static List<GameObject> ListItemDrop = new List<GameObject>();
	/// <summary>
	/// The weapon, head, armor, ring and necklace arrays each hold six names numbered 1 to 6, and
	/// the TT arrays hold two. Any index into them must stay below that length.
	/// </summary>
	public static string[] namespriteWeaponBoy = new string[] { "Sword_1", "Sword_2", "Sword_3", "Sword_4", "Sword_5", "Sword_6" };
	public static string[] namespriteHeadBoy = new string[] { "BHead_1", "BHead_2", "BHead_3", "BHead_4", "BHead_5", "BHead_6" };
	public static string[] namespriteArmorBoy = new string[] { "BArmor_1", "BArmor_2", "BArmor_3", "BArmor_4", "BArmor_5", "BArmor_6" };
	public static string[] namespriteRingBoy = new string[] { "BRing_1", "BRing_2", "BRing_3", "BRing_4", "BRing_5", "BRing_6" };
	public static string[] namespriteNecklaceBoy = new string[] { "BNecklace_1", "BNecklace_2", "BNecklace_3", "BNecklace_4", "BNecklace_5", "BNecklace_6" };
	public static string[] namespriteTTBoy = new string[] { "BTT_1", "BTT_2" };
	public static string[] namespriteWeaponGirl = new string[] { "Staff_1", "Staff_2", "Staff_3", "Staff_4", "Staff_5", "Staff_6" };
	public static string[] namespriteHeadGirl = new string[] { "GHead_1", "GHead_2", "GHead_3", "GHead_4", "GHead_5", "GHead_6" };
	public static string[] namespriteArmorGirl = new string[] { "GArmor_1", "GArmor_2", "GArmor_3", "GArmor_4", "GArmor_5", "GArmor_6" };
	public static string[] namespriteRingGirl = new string[] { "GRing_1", "GRing_2", "GRing_3", "GRing_4", "GRing_5", "GRing_6" };
	public static string[] namespriteNecklaceGirl = new string[] { "GNecklace_1", "GNecklace_2", "GNecklace_3", "GNecklace_4", "GNecklace_5", "GNecklace_6" };
	public static string[] namespriteTTGirl = new string[] { "GTT_1", "GTT_2" };
	/// <summary>
	/// Holds 89 names. Positions 0 to 9 are JewelUP1 to JewelUP5 followed by JewelLastUP1 to
	/// JewelLastUP5, and 10 to 18 are gem_0 to gem_8. Positions 19 to 78 are the sixty equipment
	/// names, in the same category order as the arrays above, boy before girl. Then come slender at
	/// 79, candy at 80 and the eight IJewel names at 81 to 88. For example, Sword_1 is at 19, so
	/// boy weapon name k sits at 19 + k.
	/// </summary>
	public static string[] nameSpritebonus = new string[] { "JewelUP1", "JewelUP2", "JewelUP3", "JewelUP4","JewelUP5","JewelLastUP1","JewelLastUP2","JewelLastUP3", "JewelLastUP4","JewelLastUP5","gem_0",
		"gem_1",
		"gem_2",
		"gem_3",
		"gem_4",
		"gem_5",
		"gem_6",
		"gem_7",
		"gem_8",
		"Sword_1","Sword_2","Sword_3","Sword_4","Sword_5","Sword_6",
		"BHead_1","BHead_2","BHead_3","BHead_4","BHead_5","BHead_6",
		"BArmor_1","BArmor_2","BArmor_3","BArmor_4","BArmor_5","BArmor_6",
		"BRing_1","BRing_2","BRing_3","BRing_4","BRing_5","BRing_6",
		"BNecklace_1","BNecklace_2","BNecklace_3","BNecklace_4","BNecklace_5","BNecklace_6",
		"Staff_1","Staff_2","Staff_3","Staff_4","Staff_5","Staff_6",
		"GHead_1","GHead_2","GHead_3","GHead_4","GHead_5","GHead_6",
		"GArmor_1","GArmor_2","GArmor_3","GArmor_4","GArmor_5","GArmor_6",
		"GRing_1","GRing_2","GRing_3","GRing_4","GRing_5","GRing_6",
		"GNecklace_1","GNecklace_2","GNecklace_3","GNecklace_4","GNecklace_5","GNecklace_6",
		"slender",
		"candy",
		"IJewelRed",
		"IJewelBlue",
		"IJewelGreen",
		"IJewelGreen2",
		"IJewelPurple",
		"IJewelPurple2",
		"IJewelGray",
		"IJewelGray2"
	};
	public static bool isVIP = false;
	public static int _dayYear = 0;
	/// <summary>
	/// The Boy and Girl stat groups mirror each other field for field, with crit and lifesteal as
	/// floats and the rest as ints. In this block, only stage, isZoom and the two Hp fields start
	/// at non-default values.
	/// </summary>
	public static int ManaBoy;
	public static int AtkPhyBoy;
	public static int DefPhyBoy;
	public static int AtkMGBoy;
	public static int DefMGBoy;
	public static int DodgeBoy;
	public static float CritBoy;
	public static float BonusLifestealBoy;
	public static int stage = 1;
	public static bool isZoom = true;
	public static int ManaGirl;
	public static int AtkPhyGirl;
	public static int DefPhyGirl;
	public static int AtkMGGirl;
	public static int DefMGGirl;
	public static int DodgeGirl;
	public static float CritGirl;
	public static float BonusLifestealGirl;
	/// <summary>
	/// Both characters start at 10000 health, stored as a float unlike the int attack and defense
	/// stats.
	/// </summary>
	public static float HpBoy = 10000;
	public static float HpGirl = 10000;
	public static bool isWin;
	public static bool isLose;
	public static bool isNextOK;
	public static bool isMSGamePlay;
	
	/// <summary>
	/// Story missions use 33 entries and daily missions below use 35, all starting at 0. Each
	/// receive array has the same length as its progress array, so one index can address both.
	/// </summary>
	public static int[] receiveMision = new int[33];
	public static int[] progressMision = new int[33];

	public static int[] receiveMisionDaily = new int[35];
	public static int[] progressMisionDaily = new int[35];
	/// <summary>
	/// Five entries, each starting at 1 rather than 0.
	/// </summary>
	public static int[] floorEndless = new int[5] { 1, 1, 1, 1, 1 };
}
