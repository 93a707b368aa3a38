using System.Windows.Forms;

namespace DSLieroThemeEditor
{
    /// <summary>
    /// Values follow declaration order from zero; reordering or inserting a member shifts every
    /// later number, so keep the order fixed wherever these numbers are stored.
    /// </summary>
    enum SplinterType
    {
        NOTHING,
        WORM_1_PARTS,
        WORM_2_PARTS,
        PARTICLE_DISAPPEARING,
        PARTICLE_SMALL_DAMG,
        PARTICLE_MED_DAMG,
        PARTICLE_LARG_DAMG,
        BLOOD,
        SHELLS,
        CLUSTERBOMB_BOMBS,
        LARGE_NUKES,
        HELLRAIDER_BULLETS,
        SMALL_NUKES,
        NAPALM_FIREBALLS,
        DIRT,
        CHIQUITABOMB_BOMBS,
        GRASSHOPPER_1,
        GRASSHOPPER_2,
        GRASSHOPPER_3,
        GRASSHOPPER_4,
        GRASSHOPPER_5,
        FLAG_1,
        FLAG_2,
        GRASSHOPPER_6,
        GRASSHOPPER_7
    }

    enum TypeOfShot
    {
        NORMAL,
        /// <summary>
        /// DIRECTION_2 (3) sits after STEERABLE (2), so the two directional kinds are not adjacent
        /// numbers.
        /// </summary>
        DIRECTION_1 = 1,
        STEERABLE = 2,
        DIRECTION_2 = 3,
        LASER = 4,
    }
}
