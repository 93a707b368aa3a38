/*
 * Holds one special object's damage, detection, effect, animation and sound settings for a theme,
 * as properties labelled and grouped by Description and Category attributes. ReadFromFile fills
 * them from a Reader, and WriteToFile emits a '#' header plus key=value lines in the same order. A
 * written block reads back because the Reader skips the header and ignores the keys. The sound is
 * the only value stored by name rather than by number.
 */
using System;
using System.ComponentModel;
using System.IO;

namespace DSLieroThemeEditor
{
	class SpecialObject
	{
		/// <summary>
		/// Zero-based position; ToString and the file header show it plus one, so index 0 appears
		/// as Special Object 1.
		/// </summary>
		public int index;

		private uint damageOnHit = 0;
		private uint detectDist = 0;
		private uint blowAwayForce = 0;
		private uint startFrm = 0;
		private uint numFrames = 0;
		private uint animDelay = 0;
		private uint earthQuake = 0;
		private uint flashScreen = 0;
		private uint chooseFromSnds = 0;
		private Sound firstSnd = Sound.ALIVE;

		[Description("Damage on worm hit")]
		[Category("General")]
		public uint damage
		{
			get { return this.damageOnHit; }
			set { this.damageOnHit = value; }
		}

		[Description("Distance to detect worms, in pixels")]
		[Category("General")]
		public uint detectDistance
		{
			get { return this.detectDist; }
			set { this.detectDist = value; }
		}

		[Category("General")]
		[Description("Force to blow worms and objects away")]
		public uint blowAway
		{
			get { return this.blowAwayForce; }
			set { this.blowAwayForce = value; }
		}

		[Description("First frame in the animation")]
		[Category("Appearance")]
		public uint startFrame
		{
			get { return this.startFrm; }
			set { this.startFrm = value; }
		}

		[Category("Appearance")]
		[Description("Number of frames in the animation")]
		public uint numberOfFrames
		{
			get { return this.numFrames; }
			set { this.numFrames = value; }
		}

		[Category("Appearance")]
		[Description("Delay between animation frames")]
		public uint delayBetweenFrames
		{
			get { return this.animDelay; }
			set { this.animDelay = value; }
		}

		[Description("Strength of the earthquake effect")]
		[Category("Effects")]
		public uint earthquakeEffect
		{
			get { return this.earthQuake; }
			set { this.earthQuake = value; }
		}

		[Description("Strength of screen flashing white")]
		[Category("Effects")]
		public uint flashEffect
		{
			get { return this.flashScreen; }
			set { this.flashScreen = value; }
		}

		[Category("Sound")]
		[Description("Number of sounds to choose from")]
		public uint chooseFromSounds
		{
			get { return this.chooseFromSnds; }
			set { this.chooseFromSnds = value; }
		}

		[Category("Sound")]
		[Description("First sound to play")]
		public Sound firstSound
		{
			get { return this.firstSnd; }
			set { this.firstSnd = value; }
		}

		public override string ToString()
		{
			return ("Special Object " + (this.index + 1));
		}

		/// <summary>
		/// The order must match WriteToFile exactly because the Reader discards keys. firstSound
		/// goes through ReadSound, so it accepts either a name or a number. A negative number read
		/// into a uint field wraps under the default unchecked cast, so -1 becomes 4294967295.
		/// </summary>
		public void ReadFromFile(Reader reader)
		{
			this.detectDistance = (uint)reader.ReadInt();
			this.damage = (uint)reader.ReadInt();
			this.blowAway = (uint)reader.ReadInt();
			this.earthquakeEffect = (uint)reader.ReadInt();
			this.flashEffect = (uint)reader.ReadInt();
			this.firstSound = reader.ReadSound();
			this.chooseFromSounds = (uint)reader.ReadInt();
			this.startFrame = (uint)reader.ReadInt();
			this.numberOfFrames = (uint)reader.ReadInt();
			this.delayBetweenFrames = (uint)reader.ReadInt();
		}

		public void WriteToFile(StreamWriter s)
		{
			s.WriteLine();
			s.WriteLine("###########");
			s.WriteLine("# SPECIAL OBJECT " + (index + 1));
			s.WriteLine("###########");

			s.WriteLine("detectDistance=" + this.detectDistance);
			s.WriteLine("damage=" + this.damage);
			s.WriteLine("blowAway=" + this.blowAway);
			s.WriteLine("earthquakeEffect=" + this.earthquakeEffect);
			s.WriteLine("flashEffect=" + this.flashEffect);
			// Enum ToString writes the member name, such as BUMP, which ReadSound matches by name.
			// An undefined value such as 40 is written as the digits "40" and reads back through
			// the numeric path.
			s.WriteLine("firstSound=" + this.firstSound);
			s.WriteLine("chooseFromSounds=" + this.chooseFromSounds);
			s.WriteLine("startFrame=" + this.startFrame);
			s.WriteLine("numberOfFrames=" + this.numberOfFrames);
			s.WriteLine("delayBetweenFrames=" + this.delayBetweenFrames);
		}
	}
}
