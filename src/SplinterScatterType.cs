/*
 * Two scatter choices; implicit values are ALL_DIRECTIONS 0, WEAPON_DIRECTION 1.
 */
namespace DSLieroThemeEditor
{
	enum SplinterScatterType {
		ALL_DIRECTIONS,
		WEAPON_DIRECTION,
	}
}
