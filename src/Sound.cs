/*
 * Sound names read and written by SpecialObject; NONE sits last, so its value bounds the name
 * search in Reader.ReadSound and marks an unmatched sound.
 */
namespace DSLieroThemeEditor
{
    enum Sound
    {
        ALIVE,
        BAZOOKA,
        BEGIN,
        BLASTER,
        BOING,
        BUMP,
        BURNER,
        DEATH1,
        DEATH2,
        DEATH3,
        DIRT,
        DROPSHEL,
        EXP2,
        EXP3,
        EXP3A,
        EXP3B,
        EXP4,
        EXP5,
        HURT1,
        HURT2,
        HURT3,
        LARPA,
        MOVEDOWN,
        MOVEUP,
        RELOADED,
        RIFLE,
        SELECT,
        SHOT,
        SHOTGUN,
        THROW,
		NONE,
    }
}
