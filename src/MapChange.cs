/*
 * Object saves MapChange as its position number, so member order matters.
 */
namespace DSLieroThemeEditor
{
	enum MapChange {
	   DEFAULT,
	   LARGE_HOLE,
	   MEDIUM_HOLE,
	   SMALL_HOLE,
	   SMALL_HOLE_MORE_DEST,
	   DIRTBALL,
	   SMALL_HOLE_EVEN_MORE_DEST,
	   GREENBALL,
	}
	
	enum ParticleTrailType {
		CRACKLER,
		LARPA,
	}
}
