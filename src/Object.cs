/*
 * Holds one object's physics, explosion, trail and appearance settings for a theme. Each private
 * field is exposed through a property whose Description and Category attributes label and group it
 * for property-browsing controls. ReadFromFile and WriteToFile mirror each other: WriteToFile
 * emits a '#' header and key=value lines in a fixed order, and ReadFromFile pulls values back in
 * that same order, relying on the Reader to skip headers and blank lines and drop the keys.
 * ImportFromFile reads the same 27 values from a differently ordered layout that begins with a
 * name line. Enums travel as integers and booleans as text.
 */
using System;
using System.ComponentModel;
using System.IO;

namespace DSLieroThemeEditor
{
	class Object
	{
		/// <summary>
		/// Zero-based position; ToString and the WriteToFile header both add one, so index 0
		/// appears as Object 1.
		/// </summary>
		public int index;

		private bool explWhenSpdIsZero = false;
		private bool explWhenHittingWrm = false;
		private bool removeOnWrmHit = false;
		private bool leaveBldTrail = false;
		private bool drawOnMp = false;
		private uint speedMlpOnBounce = 0;
		private uint hitDmg = 0;
		private uint wormDetectRng = 0;
		private uint distrib = 0;
		private uint blowAwayOnWrmHit = 0;
		/// <summary>
		/// The only signed setting, so the -1 marker accepted by startFrame survives reading and
		/// writing instead of wrapping as a uint cast would.
		/// </summary>
		private int startFrm = 0;
		private uint addFrames = 0;
		private uint grav = 0;
		private uint spd = 0;
		private uint speedVar = 0;
		private uint objTrailDelay = 0;
		/// <summary>
		/// This field and newObjTrail both use the CreateOnExplosion choices, so the explosion and
		/// the trail pick from the same list.
		/// </summary>
		private CreateOnExplosion createOnExpl = CreateOnExplosion.NOTHING;
		private uint timeToExpl = 0;
		private uint timeToExplVar = 0;
		private uint bloodWhenHittingWrm = 0;
		private MapChange changeTheMap = MapChange.DEFAULT;
		private uint newSplinters = 0;
		private uint splintersClr = 0;
		/// <summary>
		/// Has no initializer, so it holds (SplinterType)0 until a file is read or the property is
		/// set.
		/// </summary>
		private SplinterType typeSplinters;
		private CreateOnExplosion newObjTrail = CreateOnExplosion.NOTHING;
		private uint bloodTrailDelay = 0;
		private uint clrOfBullets = 0;

		/// <summary>
		/// Like every property here, the setter stores the value exactly as given, with no range
		/// check.
		/// </summary>
		[Description("Explode when speed nears zero")]
		[Category("Exploding")]
		public bool explodeWhenStopped
		{
			get { return this.explWhenSpdIsZero; }
			set { this.explWhenSpdIsZero = value; }
		}

		[Description("Explode when hitting worm")]
		[Category("Exploding")]
		public bool explodeWhenHittingWorm
		{
			get { return this.explWhenHittingWrm; }
			set { this.explWhenHittingWrm = value; }
		}

		[Description("Remove when hitting worm")]
		[Category("Exploding")]
		public bool removeOnWormHit
		{
			get { return this.removeOnWrmHit; }
			set { this.removeOnWrmHit = value; }
		}

		[Category("Trails + Splinters")]
		[Description("Leave a trail of blood particles")]
		public bool leaveBloodTrail
		{
			get { return this.leaveBldTrail; }
			set { this.leaveBldTrail = value; }
		}

		[Category("Trails + Splinters")]
		[Description("Draw object on map after exploding/removing")]
		public bool drawOnMap
		{
			get { return this.drawOnMp; }
			set { this.drawOnMp = value; }
		}

		[Description("Speed multiply on bounce")]
		[Category("General")]
		public uint speedMultiplyOnBounce
		{
			get { return this.speedMlpOnBounce; }
			set { this.speedMlpOnBounce = value; }
		}

		[Category("Exploding")]
		[Description("Damage on hit")]
		public uint hitDamage
		{
			get { return this.hitDmg; }
			set { this.hitDmg = value; }
		}

		[Description("Range to detect worms in pixels")]
		[Category("Exploding")]
		public uint wormDetectRange
		{
			get { return this.wormDetectRng; }
			set { this.wormDetectRng = value; }
		}

		[Category("General")]
		[Description("Object distribution on launch. 0: Object goes in original direction. 32768: Object goes anywhere")]
		public uint distribution
		{
			get { return this.distrib; }
			set { this.distrib = value; }
		}

		[Category("Exploding")]
		[Description("Force that blows worm away on hit")]
		public uint blowAwayOnHit
		{
			get { return this.blowAwayOnWrmHit; }
			set { this.blowAwayOnWrmHit = value; }
		}

		[Category("Appearance")]
		[Description("First frame in the animation. -1 for bullet types")]
		public int startFrame
		{
			get { return this.startFrm; }
			set { this.startFrm = value; }
		}

		[Description("Number of frames in the animation")]
		[Category("Appearance")]
		public uint additionalFrames
		{
			get { return this.addFrames; }
			set { this.addFrames = value; }
		}

		[Category("General")]
		[Description("Gravity to apply to the object")]
		public uint gravity
		{
			get { return this.grav; }
			set { this.grav = value; }
		}

		[Category("General")]
		[Description("The object's initial speed")]
		public uint speed
		{
			get { return this.spd; }
			set { this.spd = value; }
		}

		[Category("General")]
		[Description("Variation to initial speed")]
		public uint speedVariation
		{
			get { return this.speedVar; }
			set { this.speedVar = value; }
		}

		[Category("Trails + Splinters")]
		[Description("Delay between special object trail")]
		public uint delayBetweenObjects
		{
			get { return this.objTrailDelay; }
			set { this.objTrailDelay = value; }
		}

		[Category("Exploding")]
		[Description("Special object to create on explosion")]
		public CreateOnExplosion createOnExplosion
		{
			get { return this.createOnExpl; }
			set { this.createOnExpl = value; }
		}

		[Category("Exploding")]
		[Description("Time to explode in frames")]
		public uint timeToExplode
		{
			get { return this.timeToExpl; }
			set { this.timeToExpl = value; }
		}

		[Category("Exploding")]
		[Description("Variation to time to explode, in frames")]
		public uint timeToExplodeVariation
		{
			get { return this.timeToExplVar; }
			set { this.timeToExplVar = value; }
		}

		[Description("Amount of blood on worm hit")]
		[Category("Exploding")]
		public uint bloodWhenHittingWorm
		{
			get { return this.bloodWhenHittingWrm; }
			set { this.bloodWhenHittingWrm = value; }
		}

		[Description("What to do to the map when exploding")]
		[Category("Exploding")]
		public MapChange mapChangeOnHit
		{
			get { return this.changeTheMap; }
			set { this.changeTheMap = value; }
		}

		[Description("Number of objects to create on exploding")]
		[Category("Trails + Splinters")]
		public uint splinterAmount
		{
			get { return this.newSplinters; }
			set { this.newSplinters = value; }
		}

		[Category("Trails + Splinters")]
		[Description("Color of splinters when object type has no frame")]
		public uint splinterColor
		{
			get { return this.splintersClr; }
			set { this.splintersClr = value; }
		}

		[Description("Type of objects to create on exploding")]
		[Category("Trails + Splinters")]
		public SplinterType splinterType
		{
			get { return this.typeSplinters; }
			set { this.typeSplinters = value; }
		}

		[Description("Special objects to leave while active")]
		[Category("Trails + Splinters")]
		public CreateOnExplosion leaveObjectTrail
		{
			get { return this.newObjTrail; }
			set { this.newObjTrail = value; }
		}

		[Description("Delay between blood trail particles")]
		[Category("Trails + Splinters")]
		public uint delayBetweenBloodParticles
		{
			get { return this.bloodTrailDelay; }
			set { this.bloodTrailDelay = value; }
		}

		[Category("Appearance")]
		[Description("Default color of bullets when object has no frame")]
		public uint colorOfBullets
		{
			get { return this.clrOfBullets; }
			set { this.clrOfBullets = value; }
		}

		public override string ToString()
		{
			// Index 2 gives "Object 3".
			return ("Object " + (this.index + 1));
		}

		/// <summary>
		/// Consumes the next 27 non-comment lines in WriteToFile's order. Keys are ignored, so a
		/// missing or swapped line shifts every later value into the wrong property. Running past
		/// the end makes ReadInt parse "EOF" and throw a FormatException.
		/// </summary>
		public void ReadFromFile(Reader reader)
		{
			// Values are parsed as int and cast to uint under C#'s default unchecked context, so a
			// stored -5 becomes 4294967291 and is written back that way.
			this.distribution = (uint)reader.ReadInt();
			this.blowAwayOnHit = (uint)reader.ReadInt();
			this.speed = (uint)reader.ReadInt();
			this.speedVariation = (uint)reader.ReadInt();
			this.speedMultiplyOnBounce = (uint)reader.ReadInt();
			this.hitDamage = (uint)reader.ReadInt();
			// Enum casts do not validate, so a number outside CreateOnExplosion, such as 20, is
			// kept as (CreateOnExplosion)20 and saved back as 20.
			this.createOnExplosion = (CreateOnExplosion)reader.ReadInt();
			this.timeToExplode = (uint)reader.ReadInt();
			this.timeToExplodeVariation = (uint)reader.ReadInt();
			this.wormDetectRange = (uint)reader.ReadInt();
			// Booleans accept the True/False text that WriteToFile produces, or an integer where
			// only 1 means true.
			this.removeOnWormHit = reader.ReadBool();
			this.explodeWhenStopped = reader.ReadBool();
			this.explodeWhenHittingWorm = reader.ReadBool();
			this.bloodWhenHittingWorm = (uint)reader.ReadInt();
			this.gravity = (uint)reader.ReadInt();
			this.mapChangeOnHit = (MapChange)reader.ReadInt();
			this.splinterAmount = (uint)reader.ReadInt();
			this.splinterColor = (uint)reader.ReadInt();
			// SplinterType takes the raw number the same way, so the file value must match that
			// enum's numbering.
			this.splinterType = (SplinterType)reader.ReadInt();
			this.leaveObjectTrail = (CreateOnExplosion)reader.ReadInt();
			this.delayBetweenObjects = (uint)reader.ReadInt();
			this.leaveBloodTrail = reader.ReadBool();
			this.delayBetweenBloodParticles = (uint)reader.ReadInt();
			this.colorOfBullets = (uint)reader.ReadInt();
			// Read without a uint cast, so -1 stays -1.
			this.startFrame = reader.ReadInt();
			this.additionalFrames = (uint)reader.ReadInt();
			this.drawOnMap = reader.ReadBool();
		}

		/// <summary>
		/// Reads the same 27 values as ReadFromFile, but in a different order and after one leading
		/// line that is discarded. The Reader must be positioned at that name line, and this
		/// sequence must match the source layout line for line.
		/// </summary>
		public void ImportFromFile(Reader reader)
		{
			// ReadLine only returns text and never parses it, so any name is skipped without
			// error.
			reader.ReadLine(); //name
			this.bloodWhenHittingWorm = (uint)reader.ReadInt();
			this.blowAwayOnHit = (uint)reader.ReadInt();
			this.colorOfBullets = (uint)reader.ReadInt();
			this.createOnExplosion = (CreateOnExplosion)reader.ReadInt();
			this.removeOnWormHit = reader.ReadBool();
			this.explodeWhenStopped = reader.ReadBool();
			this.distribution = (uint)reader.ReadInt();
			this.drawOnMap = reader.ReadBool();
			this.wormDetectRange = (uint)reader.ReadInt();
			this.explodeWhenHittingWorm = reader.ReadBool();
			this.gravity = (uint)reader.ReadInt();
			this.hitDamage = (uint)reader.ReadInt();
			this.delayBetweenBloodParticles = (uint)reader.ReadInt();
			this.leaveBloodTrail = reader.ReadBool();
			this.leaveObjectTrail = (CreateOnExplosion)reader.ReadInt();
			this.delayBetweenObjects = (uint)reader.ReadInt();
			this.mapChangeOnHit = (MapChange)reader.ReadInt();
			this.additionalFrames = (uint)reader.ReadInt();
			this.speed = (uint)reader.ReadInt();
			this.speedMultiplyOnBounce = (uint)reader.ReadInt();
			this.speedVariation = (uint)reader.ReadInt();
			this.splinterAmount = (uint)reader.ReadInt();
			this.splinterColor = (uint)reader.ReadInt();
			this.splinterType = (SplinterType)reader.ReadInt();
			this.startFrame = reader.ReadInt();
			this.timeToExplode = (uint)reader.ReadInt();
			this.timeToExplodeVariation = (uint)reader.ReadInt();
		}

		/// <summary>
		/// A blank line and a three-line '#' header come before the values; Reader.ReadLine skips
		/// both, so a block written here reads back through ReadFromFile.
		/// </summary>
		public void WriteToFile(StreamWriter s) {
			s.WriteLine();
			s.WriteLine("###########");
			s.WriteLine("# OBJECT " + (index+1));
			s.WriteLine("###########");
			
			s.WriteLine("distribution=" + this.distribution);
			s.WriteLine("blowAwayOnHit=" + this.blowAwayOnHit);
			s.WriteLine("speed=" + this.speed);
			s.WriteLine("speedVariation=" + this.speedVariation);
			s.WriteLine("speedMultiplyOnBounce=" + this.speedMultiplyOnBounce);
			s.WriteLine("hitDamage=" + this.hitDamage);
			// Enums are written as their integer value, not their name, to match the int reads in
			// ReadFromFile; for example, NUKE_SMOKE is saved as 6.
			s.WriteLine("createOnExplosion=" + ((int)this.createOnExplosion));
			s.WriteLine("timeToExplode=" + this.timeToExplode);
			s.WriteLine("timeToExplodeVariation=" + this.timeToExplodeVariation);
			s.WriteLine("wormDetectRange=" + this.wormDetectRange);
			// Concatenating a bool yields "True" or "False", which ReadBool accepts through
			// bool.TryParse.
			s.WriteLine("removeOnWormHit=" + this.removeOnWormHit);
			s.WriteLine("explodeWhenStopped=" + this.explodeWhenStopped);
			s.WriteLine("explodeWhenHittingWorm=" + this.explodeWhenHittingWorm);
			s.WriteLine("bloodWhenHittingWorm=" + this.bloodWhenHittingWorm);
			s.WriteLine("gravity=" + this.gravity);
			s.WriteLine("mapChangeOnHit=" + ((int)this.mapChangeOnHit));
			s.WriteLine("splinterAmount=" + this.splinterAmount);
			s.WriteLine("splinterColor=" + this.splinterColor);
			s.WriteLine("splinterType=" + ((int)this.splinterType));
			// The Reader skips empty lines, so these separators do not shift the value order.
			s.WriteLine();
			s.WriteLine("leaveObjectTrail=" + ((int)this.leaveObjectTrail));
			s.WriteLine("delayBetweenObjects=" + this.delayBetweenObjects);
			s.WriteLine("leaveBloodTrail=" + this.leaveBloodTrail);
			s.WriteLine("delayBetweenBloodParticles=" + this.delayBetweenBloodParticles);
			s.WriteLine();
			s.WriteLine("colorOfBullets=" + this.colorOfBullets);
			// startFrame is signed, so -1 is written as "-1".
			s.WriteLine("startFrame=" + this.startFrame);
			s.WriteLine("additionalFrames=" + this.additionalFrames);
			s.WriteLine("drawOnMap=" + this.drawOnMap);
		}
	}
}
