/*
 * Integer-backed choices; Object stores CreateOnExplosion as its int value, so reordering or
 * renumbering members changes what saved theme files mean.
 */
namespace DSLieroThemeEditor
{
	enum CreateOnExplosion {
		NOTHING = 0,
		LARGE_EXP = 1,
		MEDIUM_EXP = 2,
		SMALL_EXP = 3,
		HELLRAIDER_SMOKE = 4,
		ZIMM_FLASH = 5,
		NUKE_SMOKE = 6,
		FLASHING_PIXEL = 7,
		TELEPORT_FLASH = 8,
		SMALL_EXP_SILENT = 9,
		VERY_SMALL_EXP_SILENT = 10,
		MEDIUM_EXP_SMALLER = 11,
		LARGE_EXP_SMALLER = 12,
		MEDIUM_EXP_BIGGER = 13,
		UNKNOWN = 14,
	}
	enum LeaveShells {
	   NEVER,
	   ALWAYS,
	   SOMETIMES,
	   RARELY,
	   VERY_RARELY,
	}
}
