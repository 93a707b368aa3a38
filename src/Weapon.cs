/*
 * Holds every setting of one weapon and moves the values between three forms: a load through a
 * reader, an import through a reader, and a text dump of key=value lines. ReadFromFile and
 * WriteToFile go through the same fields in the same order and the same groups. ImportFromFile
 * takes the fields in its own fixed order and also sets the weapon's index. Within this class,
 * only ImportFromFile sets index, and WriteToFile uses it to number the banner it writes.
 * Enum-typed settings are read as integers and written back as integers.
 */
namespace DSLieroThemeEditor
{
    /// <summary>
    /// Holds one weapon's settings for editing in a PropertyGrid. The Category attributes group the
    /// properties in the grid, and Description supplies the help text. Properties marked
    /// Browsable(false) are hidden from the grid but, except explodeWhenStopped, are still read,
    /// imported and written.
    /// </summary>
    class Weapon
    {
        /// <summary>
        /// Read first by ReadFromFile and written first by WriteToFile, on the name= line. The text
        /// is written as it stands, so a line break inside the name would split that line in the
        /// output.
        /// </summary>
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.Description("Name")]
        public string name { get; set; }
        /// <summary>
        /// Sound values are filled by the reader's ReadSound. WriteToFile writes them through
        /// string concatenation, which uses the Sound type's own string form.
        /// </summary>
        [System.ComponentModel.Category("Sound")]
        [System.ComponentModel.Description("Sound to play on launch")]
        public Sound soundOnLaunch { get; set; }
        [System.ComponentModel.Category("Sound")]
        [System.ComponentModel.Description("Sound to play on explostion")]
        public Sound soundOnExplosion { get; set; }
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.Description("Number of objects to fire on launch")]
        public int numberOfObjectsToFire { get; set; }
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.Description("Linear acceleration increase")]
        public int accelerationAdd { get; set; }
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.Description("Exponential acceleration increase")]
        public int accelerationMultiply { get; set; }
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.Description("Factor to multiply speed with on bounce")]
        public int speedMultiplyOnBounce { get; set; }
        /// <summary>
        /// Read as an int and cast, so a number with no matching CreateOnExplosion member is still
        /// kept. WriteToFile's (int) cast then writes that same number back unchanged.
        /// </summary>
        [System.ComponentModel.Category("Exploding")]
        [System.ComponentModel.Description("Special object to create on explosion")]
        public CreateOnExplosion createOnExplosion { get; set; }
        [System.ComponentModel.Category("Exploding")]
        [System.ComponentModel.Description("Amount of blood on hit")]
        public int bloodOnHit { get; set; }
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.Description("Delay in frames between shots")]
        public int delayBetweenShots { get; set; }
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("When to leave shells")]
        public int leaveShells { get; set; }
        /// <summary>
        /// Its position matters even though it cannot be edited here. It sits between leaveShells
        /// and mapChangeOnHit in ReadFromFile and WriteToFile, and between soundOnExplosion and
        /// gravity in ImportFromFile. Removing the property from those methods would shift every
        /// later value onto the wrong field.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("Time to show firecone")]
        [System.ComponentModel.Browsable(false)] 
        public int timeToShowFirecone { get; set; }
        [System.ComponentModel.Category("Exploding")]
        [System.ComponentModel.Description("What to do with the map on hit")]
        public MapChange mapChangeOnHit { get; set; }
        [System.ComponentModel.Category("Trails + Splinters")]
        [System.ComponentModel.Description("Number of objects to leave on explosion")]
        public int splinterAmount { get; set; }
        [System.ComponentModel.Category("Trails + Splinters")]
        [System.ComponentModel.Description("Color of the objects, when the object is bullet type")]
        public int splinterColor { get; set; }
        [System.ComponentModel.Category("Trails + Splinters")]
        [System.ComponentModel.Description("Type of objects to leave on explosion")]
        public SplinterType splinterType { get; set; }
        [System.ComponentModel.Category("Trails + Splinters")]
        [System.ComponentModel.Description("Splinter distribution direction")]
        public int splinterScatterType { get; set; }
        /// <summary>
        /// Uses the same CreateOnExplosion enum as createOnExplosion, so both settings draw from
        /// one set of values.
        /// </summary>
        [System.ComponentModel.Category("Trails + Splinters")]
        [System.ComponentModel.Description("Type of special objects to leave during life")]
        public CreateOnExplosion leaveObjectTrail { get; set; }
        [System.ComponentModel.Category("Trails + Splinters")]
        [System.ComponentModel.Description("Delay in frames between special objects")]
        public int delayBetweenObjects { get; set; }
        [System.ComponentModel.Category("Trails + Splinters")]
        [System.ComponentModel.Description("Type of objects to leave during life")]
        public SplinterType typeOfParticlesToLeave { get; set; }
        [System.ComponentModel.Category("Trails + Splinters")]
        [System.ComponentModel.Description("Delay in frames between objects")]
        public int delayBetweenParticles { get; set; }
        [System.ComponentModel.Category("Trails + Splinters")]
        [System.ComponentModel.Description("Particle distribution direction. Crackler: all directions. Larpa: follow behind bullet.")]
        public ParticleTrailType typeOfParticleTrail { get; set; }
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("Type of shot. Normal: Play animation normally. Direction 1/2: Frame depends on worm aiming angle. Direction Steerable: Player can steer weapon. Laser: Weapon hits immediately.")]
        public TypeOfShot shotType { get; set; }
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("Color of bullets when weapon has no frame.")]
        public int colorOfBullets { get; set; }
        /// <summary>
        /// Unsigned, but loaded through a cast from ReadInt. In C#'s default unchecked context, a
        /// read value of -1 becomes 4294967295, and WriteToFile then writes that larger number. The
        /// same holds for every uint setting in this class.
        /// </summary>
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.Description("Bullet distribution. 0: Bullet goes exactly where aimed. 32768: Bullet goes anywhere")]
        public uint distribution { get; set; }
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.Description("Start speed")]
        public uint initialSpeed { get; set; }
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.Description("Number of shots before needing to reload")]
        public uint shotsPerCharge { get; set; }
        [System.ComponentModel.Category("Exploding")]
        [System.ComponentModel.Description("Damage on hit")]
        public uint hitDamage { get; set; }
        [System.ComponentModel.Category("Exploding")]
        [System.ComponentModel.Description("Range to detect worms in pixels")]
        public uint wormDetectRange { get; set; }
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.Description("Time it takes to reload the weapon in frames")]
        public uint loadingTime { get; set; }
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.Description("Recoil when shooting weapon")]
        public uint recoil { get; set; }
        [System.ComponentModel.Category("Exploding")]
        [System.ComponentModel.Description("Force that pushes worms away on hit")]
        public uint blowAwayOnHit { get; set; }
        /// <summary>
        /// timeToExplode and timeToExplodeVariation are read one after the other in ReadFromFile.
        /// In ImportFromFile they come near the very end, just before shadow.
        /// </summary>
        [System.ComponentModel.Category("Exploding")]
        [System.ComponentModel.Description("Time to explode in frames")]
        public uint timeToExplode { get; set; }
        [System.ComponentModel.Category("Exploding")]
        [System.ComponentModel.Description("Time to explode variation in frames")]
        public uint timeToExplodeVariation { get; set; }
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("Number of frames in the animation")]
        public uint additionalFrames { get; set; }
        /// <summary>
        /// Kept signed so it can hold -1, unlike additionalFrames, which is uint. Both loaders read
        /// startFrame just before additionalFrames in ReadFromFile.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("First frame in the animation. -1 for bullet types")]
        public int startFrame { get; set; }
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.Description("Gravity to apply to bullets")]
        public int gravity { get; set; }
        [System.ComponentModel.Category("Exploding")]
        [System.ComponentModel.Description("Remove bullet when hitting worm")]
        public bool removeOnWormHit { get; set; }
        /// <summary>
        /// Hidden from the grid: a weapon's data has no place for it, so it is neither read,
        /// imported nor written, and an edit would be lost on save.
        /// </summary>
        [System.ComponentModel.Category("Exploding")]
        [System.ComponentModel.Description("Explode when velocity nears zero")]
        [System.ComponentModel.Browsable(false)]
        public bool explodeWhenStopped { get; set; }
        [System.ComponentModel.Category("Exploding")]
        [System.ComponentModel.Description("Explode on bounce")]
        public bool explodeOnGroundHit { get; set; }
        [System.ComponentModel.Category("Exploding")]
        [System.ComponentModel.Description("Explode on worm hit")]
        public bool explodeWhenHittingWorm { get; set; }
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.Description("Collide with objects")]
        public bool collideWithOtherObjects { get; set; }
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.Description("Affect motion when hit by explosions")]
        public bool blownAwayByExplosives { get; set; }
        [System.ComponentModel.Category("General")]
        [System.ComponentModel.Description("Affect motion by worm speed when shooting")]
        public bool affectedByWormMotion { get; set; }
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("Show a red line in the worm's aiming direction")]
        public bool laserSight { get; set; }
        [System.ComponentModel.Category("Sound")]
        [System.ComponentModel.Description("Loop sound while shooting")]
        public bool loopSoundWhileShooting { get; set; }
        /// <summary>
        /// Hidden and placed in an N/A category, but still carried through. It sits between
        /// colorOfBullets and startFrame in ReadFromFile and WriteToFile, and it is the last field
        /// ImportFromFile reads.
        /// </summary>
        [System.ComponentModel.Category("N/A")]
        [System.ComponentModel.Description("Show shadows [N/A]")]
        [System.ComponentModel.Browsable(false)]
        public bool shadow { get; set; }
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("Loop animation or stop animating when end frame is reached")]
        public bool loopAnimation { get; set; }

        /// <summary>
        /// Leaves every property at its default (0, false, a null name, and the enum value 0) until
        /// one of the read methods fills it. index also stays 0.
        /// </summary>
        public Weapon()
        {

        }

        /// <summary>
        /// Zero-based position of the weapon. WriteToFile prints index + 1, so index 0 gives the
        /// banner "# WEAPON 1". ReadFromFile never assigns it, so after that call it keeps its
        /// earlier value, which is 0 for a new instance.
        /// </summary>
        public int index;

        /// <summary>
        /// Fills every property except explodeWhenStopped by taking values from the reader strictly
        /// in sequence. Nothing here names the field being read, so the order of the calls alone
        /// decides which value lands in which property. This order matches WriteToFile line for
        /// line. Enum and unsigned settings are cast from ReadInt, and index is left untouched.
        /// </summary>
        public void ReadFromFile(Reader reader)
        {
            // The name comes first, ahead of distribution, matching the first line WriteToFile
            // writes after its banner.
            name = reader.ReadString();
            distribution = (uint)reader.ReadInt();
            numberOfObjectsToFire = reader.ReadInt();
            initialSpeed = (uint)reader.ReadInt();
            accelerationAdd = reader.ReadInt();
            accelerationMultiply = reader.ReadInt();
            recoil = (uint)reader.ReadInt();

            // From here the calls follow WriteToFile's second block, from blowAwayOnHit to
            // bloodOnHit. The blank lines in this method only mirror those blocks.
            blowAwayOnHit = (uint)reader.ReadInt();
            speedMultiplyOnBounce = reader.ReadInt();
            hitDamage = (uint)reader.ReadInt();
            createOnExplosion = (CreateOnExplosion)reader.ReadInt();
            timeToExplode = (uint)reader.ReadInt();
            timeToExplodeVariation = (uint)reader.ReadInt();
            wormDetectRange = (uint)reader.ReadInt();
            // Three booleans in a row. Because they share a type, swapping any two calls would
            // silently swap their values with no error.
            removeOnWormHit = reader.ReadBool();
            explodeOnGroundHit = reader.ReadBool();
            explodeWhenHittingWorm = reader.ReadBool();
            bloodOnHit = reader.ReadInt();

            collideWithOtherObjects = reader.ReadBool();
            blownAwayByExplosives = reader.ReadBool();
            affectedByWormMotion = reader.ReadBool();
            gravity = reader.ReadInt();
            loadingTime = (uint)reader.ReadInt();
            shotsPerCharge = (uint)reader.ReadInt();
            delayBetweenShots = reader.ReadInt();
            laserSight = reader.ReadBool();

            leaveShells = reader.ReadInt();
            timeToShowFirecone = reader.ReadInt();

            mapChangeOnHit = (MapChange)reader.ReadInt();
            splinterAmount = reader.ReadInt();
            splinterColor = reader.ReadInt();
            splinterType = (SplinterType)reader.ReadInt();
            splinterScatterType = reader.ReadInt();

            leaveObjectTrail = (CreateOnExplosion)reader.ReadInt();
            delayBetweenObjects = reader.ReadInt();

            typeOfParticlesToLeave = (SplinterType)reader.ReadInt();
            delayBetweenParticles = reader.ReadInt();
            typeOfParticleTrail = (ParticleTrailType)reader.ReadInt();

            // The two sounds are read with ReadSound and separated by loopSoundWhileShooting, the
            // same order WriteToFile uses.
            soundOnLaunch = reader.ReadSound();
            loopSoundWhileShooting = reader.ReadBool();
            soundOnExplosion = reader.ReadSound();

            shotType = (TypeOfShot)reader.ReadInt();
            colorOfBullets = reader.ReadInt();

            shadow = reader.ReadBool();

            startFrame = reader.ReadInt();
            additionalFrames = (uint)reader.ReadInt();
            // loopAnimation is the last value this method reads, matching the last line
            // WriteToFile writes.
            loopAnimation = reader.ReadBool();
        }

        /// <summary>
        /// Loads the same properties as ReadFromFile, in a separate fixed order that mostly does
        /// not match it, and also sets index. Each call consumes the next value, so this sequence
        /// must match the imported data exactly. Reusing ReadFromFile's order here would put values
        /// into the wrong properties.
        /// </summary>
        public void ImportFromFile(Reader reader)
        {
            // Reads one line before the index and discards the result, so whatever that line holds
            // is dropped.
            reader.ReadLine();
            // The index comes before the name here. Since WriteToFile numbers its banner with
            // index + 1, an imported index of 4 is written out as "# WEAPON 5".
            index = reader.ReadInt();
            name = reader.ReadString();                       
            accelerationAdd = reader.ReadInt();               
            affectedByWormMotion = reader.ReadBool();         
            shotsPerCharge = (uint)reader.ReadInt();          
            bloodOnHit = reader.ReadInt();                    
            blowAwayOnHit = (uint)reader.ReadInt();           
            colorOfBullets = reader.ReadInt();                
            delayBetweenShots = reader.ReadInt();             
            removeOnWormHit = reader.ReadBool();              
            explodeOnGroundHit = reader.ReadBool();              
            collideWithOtherObjects = reader.ReadBool();      
            distribution = (uint)reader.ReadInt();            
            blownAwayByExplosives = reader.ReadBool();        
            wormDetectRange = (uint)reader.ReadInt();         
            explodeWhenHittingWorm = reader.ReadBool();       
            // soundOnExplosion is read here, well before soundOnLaunch further down, which
            // reverses their order in ReadFromFile.
            soundOnExplosion = reader.ReadSound();            
            timeToShowFirecone = reader.ReadInt();            
            gravity = reader.ReadInt();                       
            hitDamage = (uint)reader.ReadInt();               
            createOnExplosion = (CreateOnExplosion)reader.ReadInt();         
            mapChangeOnHit = (MapChange)reader.ReadInt();                    
            delayBetweenParticles = reader.ReadInt();                        
            typeOfParticlesToLeave = (SplinterType)reader.ReadInt();         
            typeOfParticleTrail = (ParticleTrailType)reader.ReadInt();       
            laserSight = reader.ReadBool();                   
            soundOnLaunch = reader.ReadSound();               
            leaveShells = reader.ReadInt();                   
            loadingTime = (uint)reader.ReadInt();             
            loopAnimation = reader.ReadBool();                
            loopSoundWhileShooting = reader.ReadBool();       
            additionalFrames = (uint)reader.ReadInt();        
            numberOfObjectsToFire = reader.ReadInt();         
            recoil = (uint)reader.ReadInt();                  
            shotType = (TypeOfShot)reader.ReadInt();          
            delayBetweenObjects = reader.ReadInt();           
            leaveObjectTrail = (CreateOnExplosion)reader.ReadInt();          
            initialSpeed = (uint)reader.ReadInt();            
            accelerationMultiply = reader.ReadInt();          
            speedMultiplyOnBounce = reader.ReadInt();         
            splinterAmount = reader.ReadInt();                
            splinterColor = reader.ReadInt();                 
            splinterScatterType = reader.ReadInt();           
            splinterType = (SplinterType)reader.ReadInt();    
            startFrame = reader.ReadInt();                    
            timeToExplode = (uint)reader.ReadInt();           
            timeToExplodeVariation = (uint)reader.ReadInt();  
            // shadow is the last imported value, whereas ReadFromFile ends with loopAnimation.
            shadow = reader.ReadBool();                       
        }

        /// <summary>
        /// Writes the weapon as readable key=value lines, one per setting, under a banner numbered
        /// from index. Fields appear in exactly ReadFromFile's order, with blank lines between
        /// groups. Values become text through string concatenation: enums are cast to int first,
        /// bools appear as True or False, and uint values as unsigned decimals. explodeWhenStopped
        /// is not written. The stream is neither flushed nor closed here.
        /// </summary>
        public void WriteToFile(System.IO.StreamWriter s)
        {
            // Each weapon starts with an empty line and then a three-line banner, which keeps
            // weapons written one after another to the same stream apart. With index 2, the middle
            // line reads "# WEAPON 3".
            s.WriteLine(""); s.WriteLine("###########"); s.WriteLine("# WEAPON " + (index + 1)); s.WriteLine("###########");

            // A null name yields just "name=", since string concatenation treats null as empty.
            s.WriteLine("name=" + this.name);
            s.WriteLine("distribution=" + this.distribution);
            s.WriteLine("numberOfObjectsToFire=" + this.numberOfObjectsToFire);
            s.WriteLine("initialSpeed=" + this.initialSpeed);
            s.WriteLine("accelerationAdd=" + this.accelerationAdd);
            s.WriteLine("accelerationMultiply=" + this.accelerationMultiply);
            s.WriteLine("recoil=" + this.recoil);
            s.WriteLine("");

            s.WriteLine("blowAwayOnHit=" + this.blowAwayOnHit);
            s.WriteLine("speedMultiplyOnBounce=" + this.speedMultiplyOnBounce);
            s.WriteLine("hitDamage=" + this.hitDamage);
            // The (int) cast writes the enum's number, such as createOnExplosion=3. Without it,
            // concatenation would write the member's name, or the number only when no member
            // matches.
            s.WriteLine("createOnExplosion=" + (int)this.createOnExplosion);
            s.WriteLine("timeToExplode=" + this.timeToExplode);
            s.WriteLine("timeToExplodeVariation=" + this.timeToExplodeVariation);
            s.WriteLine("wormDetectRange=" + this.wormDetectRange);
            // Concatenating a bool writes True or False, each with an initial capital.
            s.WriteLine("removeOnWormHit=" + this.removeOnWormHit);        
            s.WriteLine("explodeOnGroundHit=" + this.explodeOnGroundHit);             
            s.WriteLine("explodeWhenHittingWorm=" + this.explodeWhenHittingWorm);     
            s.WriteLine("bloodOnHit=" + this.bloodOnHit);
            s.WriteLine("");

            s.WriteLine("collideWithOtherObjects=" + this.collideWithOtherObjects);
            s.WriteLine("blownAwayByExplosives=" + this.blownAwayByExplosives);
            s.WriteLine("affectedByWormMotion=" + this.affectedByWormMotion);
            s.WriteLine("gravity=" + this.gravity);
            s.WriteLine("loadingTime=" + this.loadingTime);
            s.WriteLine("shotsPerCharge=" + this.shotsPerCharge);
            s.WriteLine("delayBetweenShots=" + this.delayBetweenShots);
            s.WriteLine("laserSight=" + this.laserSight);

            s.WriteLine("leaveShells=" + this.leaveShells);
            // Written even though the grid hides it, so a loaded value survives a save unchanged.
            s.WriteLine("timeToShowFirecone=" + this.timeToShowFirecone);
            s.WriteLine("");

            s.WriteLine("mapChangeOnHit=" + (int)this.mapChangeOnHit);
            s.WriteLine("splinterAmount=" + this.splinterAmount);
            s.WriteLine("splinterColor=" + this.splinterColor);
            s.WriteLine("splinterType=" + (int)this.splinterType);
            s.WriteLine("splinterScatterType=" + this.splinterScatterType);
            s.WriteLine("");

            s.WriteLine("leaveObjectTrail=" + (int)this.leaveObjectTrail);
            s.WriteLine("delayBetweenObjects=" + this.delayBetweenObjects);
            s.WriteLine("");

            s.WriteLine("typeOfParticlesToLeave=" + (int)this.typeOfParticlesToLeave);
            s.WriteLine("delayBetweenParticles=" + this.delayBetweenParticles);
            s.WriteLine("typeOfParticleTrail=" + (int)this.typeOfParticleTrail);
            s.WriteLine("");

            // Concatenation writes the Sound's string form. loopSoundWhileShooting sits between
            // the two sounds, as in ReadFromFile.
            s.WriteLine("soundOnLaunch=" + this.soundOnLaunch);
            s.WriteLine("loopSoundWhileShooting=" + this.loopSoundWhileShooting);
            s.WriteLine("soundOnExplosion=" + this.soundOnExplosion);
            s.WriteLine("");

            // shotType is written as its number through the same (int) cast used for the other
            // enums.
            s.WriteLine("shotType=" + (int)this.shotType);
            s.WriteLine("colorOfBullets=" + this.colorOfBullets);
            s.WriteLine("shadow=" + this.shadow);
            s.WriteLine("");

            s.WriteLine("startFrame=" + this.startFrame);
            s.WriteLine("additionalFrames=" + this.additionalFrames);
            // The last line, with no blank line after it. When weapons are written one after
            // another, the next weapon's leading empty line provides the spacing.
            s.WriteLine("loopAnimation=" + this.loopAnimation);
        }
    }
}
