[System.Serializable]
public partial class gm : UnityEngine.MonoBehaviour {
    public UnityEngine.Texture aTexture;
    public asteroidfollow asteroidscript;
    public camerashake camerascript;
    public jump jumpscript;
    /// <summary>
    /// Script on the egg. reinitializevariables and wedied call its healthcheck after restoring
    /// health or a life. buildwave starts its droplight coroutine through this component's
    /// StartCoroutine, so stoproutines here also ends that coroutine.
    /// </summary>
    public egg eggscript;
    public bomb bombscript;
    /// <summary>
    /// Particle prefab that buildwave spawns from the "explosionpool" pool at eggstart whenever a
    /// wave begins. It goes through that pool rather than Instantiate, so the pool must hold this
    /// prefab.
    /// </summary>
    public UnityEngine.ParticleSystem spawnblast;
    [System.NonSerialized]
    public static UnityEngine.GameObject mainscript;
    [System.NonSerialized]
    public static gm instance;
    public UnityEngine.Camera mainCamera;
    public UnityEngine.Camera hiliteCamera;
    public UnityEngine.Camera followcamera;
    public UnityEngine.Camera guicamera;
    /// <summary>
    /// Only topcamera is read in this class. Start converts its bottom-left screen corner to world
    /// space to size the ground and to place HUD items and buttons relative to the screen edges.
    /// </summary>
    public UnityEngine.Camera topcamera;
    /// <summary>
    /// For camview 1 to 4, dobutton turns on exactly one of the top, main, follow or side camera
    /// objects and keeps the others, including hilite and toaster, switched off. resetcamera moves
    /// these objects back to fixed poses.
    /// </summary>
    public UnityEngine.GameObject gmainCamera;
    public UnityEngine.GameObject ghiliteCamera;
    public UnityEngine.GameObject gfollowcamera;
    public UnityEngine.GameObject gguicamera;
    public UnityEngine.GameObject gtopcamera;
    public UnityEngine.GameObject gtoastercamera;
    public UnityEngine.GameObject gsideCamera;
    public UnityEngine.GameObject arrowjoyl;
    public UnityEngine.GameObject arrowjoyr;
    /// <summary>
    /// Enemy and pickup prefabs from here on are spawned through the "mainspawnpool" pool by
    /// makestuff and spawnasteroid, and destroyall hands live copies back by tag. A prefab whose
    /// tag is missing from destroyall's list keeps its copies in the scene after a reset.
    /// </summary>
    public UnityEngine.Transform springa;
    public UnityEngine.Transform springb;
    public UnityEngine.Transform springc;
    public UnityEngine.Transform deadcube2;
    public UnityEngine.Transform banana;
    public UnityEngine.Transform barley;
    public UnityEngine.Transform bart;
    public UnityEngine.Transform orbiter;
    public UnityEngine.Transform bigred;
    /// <summary>
    /// Egg transform. buildwave, doopendemo and a respawn in wedied place it at eggstart. Start and
    /// wedied park it at y −10 while no egg should be in play. dobutton reads its x to choose the
    /// main and side camera positions.
    /// </summary>
    public UnityEngine.Transform theegg;
    /// <summary>
    /// Basic enemy prefab. Besides its slot in the wave rotation, buildwave spawns one of these
    /// whenever a wave's spawning leaves gbadguys at 0.
    /// </summary>
    public UnityEngine.Transform badcube;
    public UnityEngine.Transform humanoid1;
    public UnityEngine.Transform powerupshield;
    public UnityEngine.Transform bulk;
    public UnityEngine.Transform zapper;
    public UnityEngine.Transform smartbomb;
    public UnityEngine.Transform mod1obj;
    public UnityEngine.Transform mod2obj;
    public UnityEngine.Transform mod3obj;
    public UnityEngine.Transform weapon1;
    public UnityEngine.Transform weapon2;
    public UnityEngine.Transform weapon3;
    public UnityEngine.Transform weapon4;
    public UnityEngine.Transform asteroid;
    /// <summary>
    /// Score, chain and frame-rate text objects. Start caches their TextMesh components in tmscore,
    /// tmchain and frate so later writes skip the GetComponent lookup.
    /// </summary>
    public UnityEngine.Transform score;
    public UnityEngine.Transform chainscore;
    /// <summary>
    /// Obstacle prefab treated separately by makestuff. It is placed at ypos without the
    /// half-height lift and leaves globalasteroidhealth untouched. destroyall destroys its copies
    /// outright instead of despawning them.
    /// </summary>
    public UnityEngine.Transform deadcube;
    public UnityEngine.Transform springy;
    public UnityEngine.Transform nanosludge;
    /// <summary>
    /// Life icon prefab. updatemancount instantiates one copy per spare life, five at most, and
    /// later finds and destroys them by the "eggmancount" tag, so the prefab must carry that tag.
    /// </summary>
    public UnityEngine.Transform eggmancount;
    public UnityEngine.Transform test;
    public UnityEngine.Transform framerate;
    public UnityEngine.Transform healthbar;
    public UnityEngine.Transform healthback;
    public UnityEngine.Transform copyright;
    public UnityEngine.Transform wall2;
    public UnityEngine.Transform wall4;
    public UnityEngine.Transform theshield;
    public UnityEngine.Transform zapperexplode;
    public UnityEngine.Transform healthup;
    public UnityEngine.Transform bulletshield;
    public UnityEngine.Transform bulletshield2;
    public UnityEngine.Transform bulletshield4;
    public UnityEngine.Transform reservedpow1;
    public UnityEngine.Transform reservedpow2;
    public UnityEngine.Transform reservedpow3;
    public UnityEngine.Transform hi1;
    public UnityEngine.Transform hichain;
    public UnityEngine.Transform hitime;
    public UnityEngine.Transform diffchain;
    public UnityEngine.Transform diffscore;
    public UnityEngine.Transform difftime;
    public UnityEngine.Transform texttotalbullets;
    public UnityEngine.Transform textshootingaverage;
    public UnityEngine.Transform texttotalkills;
    public UnityEngine.Transform obtaliologo;
    public UnityEngine.Transform levelnumberreport;
    public UnityEngine.Transform averagerating;
    public UnityEngine.Transform averageratingdisplay;
    public UnityEngine.Transform hiscore;
    public UnityEngine.Transform hiscoredisplay;
    public UnityEngine.GameObject gameoverbluetri;
    public UnityEngine.GameObject xpower1obj;
    public UnityEngine.GameObject xpower2obj;
    public UnityEngine.GameObject xpower3obj;
    public UnityEngine.GameObject xpower4obj;
    public UnityEngine.GameObject rating;
    public UnityEngine.GameObject ratinglevelreport;
    public UnityEngine.GameObject ratinglevelreport2;
    /// <summary>
    /// Numeric lives label. updatemancount shows it only from 7 lives upward, when the five icons
    /// no longer show the full count, and places it 9.2 inside the left edge.
    /// </summary>
    public UnityEngine.GameObject mancount;
    public UnityEngine.GameObject yourhiscoreend;
    public UnityEngine.GameObject hiscoreobj;
    public UnityEngine.GameObject earth;
    public UnityEngine.GameObject googleachieve;
    public UnityEngine.GameObject toptrophy;
    public UnityEngine.GameObject topstopwatch;
    public UnityEngine.GameObject topnumbers;
    public UnityEngine.GameObject bulletshieldobj;
    public UnityEngine.GameObject exp1;
    public UnityEngine.GameObject exp2;
    public UnityEngine.GameObject exp3;
    public UnityEngine.GameObject wep1;
    public UnityEngine.GameObject wep2;
    public UnityEngine.GameObject wep3;
    public UnityEngine.GameObject wep4;
    public UnityEngine.GameObject wep1corn1;
    public UnityEngine.GameObject wep1corn2;
    public UnityEngine.GameObject wep1corn3;
    public UnityEngine.GameObject wep2corn1;
    public UnityEngine.GameObject wep2corn2;
    public UnityEngine.GameObject wep2corn3;
    public UnityEngine.GameObject wep3corn1;
    public UnityEngine.GameObject wep3corn2;
    public UnityEngine.GameObject wep3corn3;
    public UnityEngine.GameObject wep4corn1;
    public UnityEngine.GameObject wep4corn2;
    public UnityEngine.GameObject wep4corn3;
    public UnityEngine.GameObject gtheegg;
    public UnityEngine.GameObject jump;
    public UnityEngine.GameObject bomb;
    public UnityEngine.GameObject fireball;
    public UnityEngine.GameObject camerachange;
    public UnityEngine.GameObject ground;
    public UnityEngine.GameObject ground2;
    public UnityEngine.GameObject fadecover;
    public UnityEngine.GameObject gameovermenu;
    public UnityEngine.GameObject wavetext;
    public UnityEngine.GameObject wavetextdesc;
    public UnityEngine.GameObject levelscoretext;
    public UnityEngine.GameObject leveltimetext;
    public UnityEngine.GameObject levelchaintext;
    public UnityEngine.GameObject hiscoretext;
    public UnityEngine.GameObject hiscoretextstart;
    public UnityEngine.GameObject mainmenu;
    public UnityEngine.GameObject quittext;
    public UnityEngine.GameObject scoreobj;
    public UnityEngine.GameObject chainobj;
    public UnityEngine.GameObject chainscoreobj;
    public UnityEngine.GameObject framerateobj;
    public UnityEngine.GameObject menuobj;
    public UnityEngine.GameObject joyfire;
    public UnityEngine.GameObject joymove;
    public UnityEngine.GameObject joyfire2;
    public UnityEngine.GameObject joymove2;
    public UnityEngine.GameObject healthbarobj;
    public UnityEngine.GameObject healthbackobj;
    public UnityEngine.GameObject startmenu;
    public UnityEngine.GameObject laser;
    public UnityEngine.GameObject laser2;
    public UnityEngine.GameObject reportlevelscoretext;
    public UnityEngine.GameObject reportleveltimetext;
    public UnityEngine.GameObject reportlevelchaintext;
    /// <summary>
    /// Panel shown by dowavereport when a wave ends. buildwave checks whether it is active to
    /// decide whether to wait 3 seconds and then hide it before building the next wave.
    /// </summary>
    public UnityEngine.GameObject wavereportmenu;
    public UnityEngine.GameObject topchainunder;
    /// <summary>
    /// Bar whose material float "_Cutoff" gets power divided by 80, every frame in Update and at
    /// once in dopower.
    /// </summary>
    public UnityEngine.GameObject energyBar;
    public UnityEngine.GameObject powerbar;
    public UnityEngine.GameObject flashlight;
    public UnityEngine.GameObject www;
    public UnityEngine.GameObject levelnumberdisplay;
    public UnityEngine.GameObject googleauthenticatetext;
    /// <summary>
    /// Text label that dolevelscores appends leaderboard status to. Start places it 0.2 units
    /// inside the left edge as given by worldx.
    /// </summary>
    public UnityEngine.GameObject googleupdateinfo;
    public UnityEngine.GameObject gtoughtextdisplay;
    public UnityEngine.GameObject gtribbletextdisplay;
    public UnityEngine.GameObject gchaintextdisplay;
    public UnityEngine.GameObject alert1;
    public UnityEngine.GameObject alert2;
    public UnityEngine.GameObject alert3;
    public UnityEngine.GameObject alert4;
    public UnityEngine.GameObject alert5;
    public UnityEngine.GameObject alert6;
    public UnityEngine.GameObject alert1text;
    public UnityEngine.GameObject alert2text;
    public UnityEngine.GameObject alert3text;
    public UnityEngine.GameObject alert4text;
    public UnityEngine.GameObject alert5text;
    public UnityEngine.GameObject alert6text;
    public UnityEngine.Transform block;
    public UnityEngine.Vector3 blockpos;
    public UnityEngine.AudioClip chainsound;
    public UnityEngine.AudioClip gameoversound;
    public UnityEngine.AudioClip introsound;
    public UnityEngine.AudioClip backgroundsound;
    public UnityEngine.AudioClip menuclick;
    public UnityEngine.AudioClip soundlevel;
    public UnityEngine.AudioClip freemansound;
    public UnityEngine.AudioClip zappersound;
    public UnityEngine.AudioClip transitsound;
    public UnityEngine.AudioClip eggbreak;
    public UnityEngine.AudioClip clicksound;
    /// <summary>
    /// jj shows the wave clock, frate the averaged frame rate, tmchain the chain and tmscore the
    /// score, and Start assigns all four. camnum, which shows the view number, is not assigned in
    /// this class, so it has to be linked in the scene.
    /// </summary>
    public UnityEngine.TextMesh jj;
    public UnityEngine.TextMesh frate;
    public UnityEngine.TextMesh tmchain;
    public UnityEngine.TextMesh tmscore;
    public UnityEngine.TextMesh camnum;
    /// <summary>
    /// Spawn point used for the egg at every wave start, respawn and demo start. buildwave also
    /// spawns the spawnblast effect here, and doopendemo spawns the shield here.
    /// </summary>
    public UnityEngine.Vector3 eggstart = new UnityEngine.Vector3((float)0, 0.5f, (float)0);
    public UnityEngine.GameObject demostuff;
    public UnityEngine.GameObject demobackdrop;
    /// <summary>
    /// Seconds over which Update averages the frame rate before writing it to frate. It is also the
    /// value timeleft restarts from after each display.
    /// </summary>
    public float updateInterval = 0.5f;
    /// <summary>
    /// Last value drawn by dorandom, dorandomsame or dorandompowerup. Each of them overwrites it,
    /// so it only holds the most recent pick.
    /// </summary>
    public int randombadguy = 1;
    public int eggspawnforce = 100;
    public float oldslidery;
    public float oldsliderx;
    public float gleveltime;
    public int randomnum = 1;
    public float x;
    public float y;
    public float z;
    public int stopthis;
    /// <summary>
    /// Seconds spent in the current wave. Update advances it only while galive is 1, and buildwave
    /// and reinitializevariables zero it. doscore uses it to shrink the speed bonus, and
    /// dowavereport stores it as the level time.
    /// </summary>
    public float timer;
    [System.NonSerialized]
    public static int[] ratingarray = new int[100];
    [System.NonSerialized]
    public static int globalasteroidhealth = 8;
    [System.NonSerialized]
    public static int[] weaponlist = new int[4];
    [System.NonSerialized]
    public static int[] mod1 = new int[4];
    [System.NonSerialized]
    public static int[] mod2 = new int[4];
    [System.NonSerialized]
    public static int[] mod3 = new int[4];
    [System.NonSerialized]
    public static int oldcam = 1;
    [System.NonSerialized]
    public static int joyposition;
    [System.NonSerialized]
    public static int camview = 1;
    [System.NonSerialized]
    public static int bulletshieldval;
    [System.NonSerialized]
    public static float power = 80f;
    [System.NonSerialized]
    public static int doquit;
    [System.NonSerialized]
    public static float distance = 50.3f;
    [System.NonSerialized]
    public static float health = 16f;
    [System.NonSerialized]
    public static int glives = 3;
    [System.NonSerialized]
    public static int selectedweapon = 1;
    [System.NonSerialized]
    public static int totalbullets;
    [System.NonSerialized]
    public static int totalkills;
    [System.NonSerialized]
    public static float shootingaverage;
    [System.NonSerialized]
    public static float zoom;
    [System.NonSerialized]
    public static float worldz = 12.25f;
    [System.NonSerialized]
    public static int menuvisible;
    [System.NonSerialized]
    public static float speed;
    [System.NonSerialized]
    public static float oldspeed;
    [System.NonSerialized]
    public static int gchainscore;
    [System.NonSerialized]
    public static int gscore;
    [System.NonSerialized]
    public static int gwave;
    [System.NonSerialized]
    public static int gbadguys;
    [System.NonSerialized]
    public static int gdeadguys;
    [System.NonSerialized]
    public static int galive;
    [System.NonSerialized]
    public static int gbuildlevel;
    [System.NonSerialized]
    public static int ggameover;
    [System.NonSerialized]
    public static int showwave;
    [System.NonSerialized]
    public static int bonusamount;
    [System.NonSerialized]
    public static float shieldshrinkrate = 0.01f;
    [System.NonSerialized]
    public static int wavetextmove;
    [System.NonSerialized]
    public static float screensize;
    [System.NonSerialized]
    public static int freeman = 200000;
    [System.NonSerialized]
    public static int opendemo;
    [System.NonSerialized]
    public static int worldx;
    [System.NonSerialized]
    public static float sliderx;
    [System.NonSerialized]
    public static float slidery;
    [System.NonSerialized]
    public static int shieldon;
    [System.NonSerialized]
    public static int freemancount;
    [System.NonSerialized]
    public static int ghighestwave = 1;
    [System.NonSerialized]
    public static int gonextlevel;
    [System.NonSerialized]
    public static int xpower1 = 1;
    [System.NonSerialized]
    public static int xpower2 = 1;
    [System.NonSerialized]
    public static int xpower3 = 1;
    [System.NonSerialized]
    public static int xpower4 = 1;
    [System.NonSerialized]
    public static int glevelscore;
    [System.NonSerialized]
    public static int glevelchain;
    [System.NonSerialized]
    public static int ghiscore;
    [System.NonSerialized]
    public static UnityScript.Lang.Array levelleadercodes = new UnityScript.Lang.Array();
    [System.NonSerialized]
    public static UnityScript.Lang.Array achievecodes = new UnityScript.Lang.Array();
    [System.NonSerialized]
    public static int glastwave;
    [System.NonSerialized]
    public static float nextusagead;
    /// <summary>
    /// Frame-rate sampling state for Update. accum sums per-frame rates, frames counts them, and
    /// timeleft counts down from updateInterval to the next display.
    /// </summary>
    private float accum;
    private int frames;
    private float timeleft;
    [System.NonSerialized]
    public static int[] voicelist = new int[20];
    [System.NonSerialized]
    public static int googloggedin;
    [System.NonSerialized]
    public static int gdosubmit;
    /// <summary>
    /// Voice clips. Start plays entry 0 and gameover plays entry 14 on a new best score, so the
    /// array must hold at least 15 clips.
    /// </summary>
    public UnityEngine.AudioClip[] voice = new UnityEngine.AudioClip[20];
    public UnityEngine.AudioClip shieldbubble;
    [System.NonSerialized]
    public static int gtough;
    [System.NonSerialized]
    public static int gchainleader;
    [System.NonSerialized]
    public static int gtribbleleader;
    /// <summary>
    /// Component whose doabove coroutine Update starts on this object each time Escape is pressed.
    /// </summary>
    public quit quit;
    public virtual void Awake() {
        // Loads the saved best score. It stays 0 when the key has never been written.
        gm.ghiscore = 0;
        if ((System.Boolean)UnityEngine.PlayerPrefs.HasKey((System.String)"ghiscore"))
            gm.ghiscore = (System.Int32)UnityEngine.PlayerPrefs.GetInt((System.String)"ghiscore");
        // When the "gtough" key does not exist yet, this writes the current in-memory value along
        // with a submit flag of 0; an existing key is left alone. The chain and tribble records
        // below follow the same pattern.
        if ((System.Boolean)UnityEngine.PlayerPrefs.HasKey((System.String)"gtough")) {}
        else {
            UnityEngine.PlayerPrefs.SetInt((System.String)"gtough", gm.gtough);
            UnityEngine.PlayerPrefs.SetInt((System.String)"gtoughsubmit", 0);
        }
        // Each counter is zeroed after its key is seeded, so PlayerPrefs keeps the best ever and
        // the field counts only this run.
        gm.gtough = 0;
        if ((System.Boolean)UnityEngine.PlayerPrefs.HasKey((System.String)"gchainleader")) {}
        else {
            UnityEngine.PlayerPrefs.SetInt((System.String)"gchainleader", gm.gchainleader);
            UnityEngine.PlayerPrefs.SetInt((System.String)"gchainleadersubmit", 0);
        }
        gm.gchainleader = 0;
        if ((System.Boolean)UnityEngine.PlayerPrefs.HasKey((System.String)"gtribbleleader")) {}
        else {
            UnityEngine.PlayerPrefs.SetInt((System.String)"gtribbleleader", gm.gtribbleleader);
            UnityEngine.PlayerPrefs.SetInt((System.String)"gtribbleleadersubmit", 0);
        }
        gm.gtribbleleader = 0;
        // Every slot gets 100000 first, so waves beyond the 50 listed below still have a nonzero
        // reference to divide by.
        System.Int32 i = (System.Int32)0;
        i = (System.Int32)0;
        for (; i < 100;i++) 
            gm.ratingarray[(System.Int32)i] = 100000;
        // Entries 0 to 49 are the references for waves 1 to 50. dowavereport reads the entry at
        // wave minus one, so wave 1 is rated against the first value.
        gm.ratingarray[(System.Int32)0] = 3439;
        gm.ratingarray[(System.Int32)1] = 4454;
        gm.ratingarray[(System.Int32)2] = 14481;
        gm.ratingarray[(System.Int32)3] = 23878;
        gm.ratingarray[(System.Int32)4] = 97475;
        gm.ratingarray[(System.Int32)5] = 29334;
        gm.ratingarray[(System.Int32)6] = 37968;
        gm.ratingarray[(System.Int32)7] = 82447;
        gm.ratingarray[(System.Int32)8] = 86399;
        gm.ratingarray[(System.Int32)9] = 238547;
        gm.ratingarray[(System.Int32)10] = 37225;
        gm.ratingarray[(System.Int32)11] = 86000;
        gm.ratingarray[(System.Int32)12] = 83387;
        gm.ratingarray[(System.Int32)13] = 41064;
        gm.ratingarray[(System.Int32)14] = 168134;
        gm.ratingarray[(System.Int32)15] = 35878;
        gm.ratingarray[(System.Int32)16] = 100000;
        gm.ratingarray[(System.Int32)17] = 100945;
        gm.ratingarray[(System.Int32)18] = 113960;
        gm.ratingarray[(System.Int32)19] = 251476;
        gm.ratingarray[(System.Int32)20] = 81301;
        gm.ratingarray[(System.Int32)21] = 86807;
        gm.ratingarray[(System.Int32)22] = 18170;
        gm.ratingarray[(System.Int32)23] = 100293;
        gm.ratingarray[(System.Int32)24] = 200000;
        gm.ratingarray[(System.Int32)25] = 44501;
        gm.ratingarray[(System.Int32)26] = 100000;
        gm.ratingarray[(System.Int32)27] = 11409;
        gm.ratingarray[(System.Int32)28] = 60618;
        gm.ratingarray[(System.Int32)29] = 254609;
        gm.ratingarray[(System.Int32)30] = 61614;
        gm.ratingarray[(System.Int32)31] = 55195;
        gm.ratingarray[(System.Int32)32] = 70624;
        gm.ratingarray[(System.Int32)33] = 149591;
        gm.ratingarray[(System.Int32)34] = 500000;
        gm.ratingarray[(System.Int32)35] = 37459;
        gm.ratingarray[(System.Int32)36] = 100000;
        gm.ratingarray[(System.Int32)37] = 107815;
        gm.ratingarray[(System.Int32)38] = 68316;
        gm.ratingarray[(System.Int32)39] = 352977;
        gm.ratingarray[(System.Int32)40] = 109897;
        gm.ratingarray[(System.Int32)41] = 163975;
        gm.ratingarray[(System.Int32)42] = 20269;
        gm.ratingarray[(System.Int32)43] = 141961;
        gm.ratingarray[(System.Int32)44] = 156047;
        gm.ratingarray[(System.Int32)45] = 68712;
        gm.ratingarray[(System.Int32)46] = 100000;
        gm.ratingarray[(System.Int32)47] = 31479;
        gm.ratingarray[(System.Int32)48] = 57381;
        gm.ratingarray[(System.Int32)49] = 160725;
    }
    /// <summary>
    /// Pushes power/80 to the bar's "_Cutoff" at once instead of waiting for the next Update. Power
    /// 80 gives 1 and power 20 gives 0.25.
    /// </summary>
    public virtual void dopower() {
        this.powerbar.renderer.material.SetFloat((System.String)"_Cutoff", (gm.power / 80));
    }
    /// <summary>
    /// Plays the shield bubble clip at 70% volume through PlayOneShot, layered over whatever the
    /// AudioSource is already playing.
    /// </summary>
    public virtual void dobubble() {
        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.shieldbubble, (float)0.7);
    }
    public virtual void Start() {
        // nextusagead is measured from the game time at Start, not from when a run begins.
        gm.nextusagead = UnityEngine.Time.time + 300;
        // Start reads the saved best score again because the label placement below branches on
        // whether it is 0.
        gm.ghiscore = 0;
        if ((System.Boolean)UnityEngine.PlayerPrefs.HasKey((System.String)"ghiscore"))
            gm.ghiscore = (System.Int32)UnityEngine.PlayerPrefs.GetInt((System.String)"ghiscore");
        // Converts the bottom-left screen corner to world space at a depth equal to the top
        // camera's height. When that camera looks straight down, this gives the left playfield
        // edge on the ground plane. screensize keeps the exact x, and worldx keeps it truncated
        // and negated.
        UnityEngine.Vector3 offs = this.topcamera.transform.position;
        UnityEngine.Vector3 worldpos = this.topcamera.ScreenToWorldPoint(new UnityEngine.Vector3((float)0, (float)0, offs.y));
        gm.screensize = worldpos.x;
        gm.worldx = (System.Int32)worldpos.x * -1;
        // Asks the engine to render at 60 frames per second.
        UnityEngine.Application.targetFrameRate = (System.Int32)60;
        // Publishes this component as gm.instance. gameover uses it, so Start has to have run
        // before a run can end.
        gm.instance = this;
        // Hides the in-game HUD and destroys any life icons before the start menu is shown.
        this.hidemenu();
        // Loads the saved control layout before the button placement below depends on it. It stays
        // 0 when the key was never saved.
        if ((System.Boolean)UnityEngine.PlayerPrefs.HasKey((System.String)"joyposition"))
            gm.joyposition = (System.Int32)UnityEngine.PlayerPrefs.GetInt((System.String)"joyposition");
        // Caches the TextMesh components that Update, dochain and doscore write to. Update uses jj
        // and frate every frame, and Unity runs Start before the first Update, so they are ready
        // in time.
        this.jj = (UnityEngine.TextMesh)this.leveltimetext.GetComponent<UnityEngine.TextMesh>();
        this.tmchain = (UnityEngine.TextMesh)this.chainscore.GetComponent<UnityEngine.TextMesh>();
        this.frate = (UnityEngine.TextMesh)this.framerate.GetComponent<UnityEngine.TextMesh>();
        this.tmscore = (UnityEngine.TextMesh)this.score.GetComponent<UnityEngine.TextMesh>();
        // Seeds the first frame-rate interval.
        this.timeleft = (System.Single)this.updateInterval;
        // Looks up the tagged manager object once. Later code reads the static field instead of
        // searching again.
        gm.mainscript = UnityEngine.GameObject.FindWithTag((System.String)"gamemanager");
        // The screen edge is computed again here, and every placement below uses this second
        // result.
        UnityEngine.Vector3 offs1 = this.topcamera.transform.position;
        UnityEngine.Vector3 worldpos1 = this.topcamera.ScreenToWorldPoint(new UnityEngine.Vector3((float)0, (float)0, offs1.y));
        gm.screensize = worldpos1.x;
        gm.worldx = (System.Int32)worldpos1.x * -1;
        // The ground spans the full playfield width. With the edge at −9.7 its x scale is 19.4,
        // and ground2, which is 4 wider, gets 23.4.
        this.ground.transform.localScale = new UnityEngine.Vector3(worldpos1.x * -2, (float)4, (float)24.48);
        // Each axis of ground2's scale is changed on a copy, because localScale returns a Vector3
        // value. The copy has to be assigned back or the change is lost.
        UnityEngine.Vector3 vector3 = this.ground2.transform.localScale;
        float x = worldpos1.x * -2 + 4;
        vector3.x = x;
        this.ground2.transform.localScale = vector3;
        UnityEngine.Vector3 vector4 = this.ground2.transform.localScale;
        float y = 4;
        vector4.y = y;
        this.ground2.transform.localScale = vector4;
        UnityEngine.Vector3 vector5 = this.ground2.transform.localScale;
        float z = (float)28.48;
        vector5.z = z;
        this.ground2.transform.localScale = vector5;
        // Items placed with worldx use the truncated edge. With worldx 9 this logo lands at x 0.2,
        // whereas the exact edge of −9.7 would have put it at −0.5.
        UnityEngine.Transform transform2 = this.obtaliologo.transform;
        UnityEngine.Vector3 vector6 = transform2.position;
        float x1 = (System.Single)gm.worldx * -1 + (float)9.2;
        vector6.x = x1;
        transform2.position = vector6;
        // googleupdateinfo sits 0.2 units inside the left edge as given by worldx.
        UnityEngine.Transform transform3 = this.googleupdateinfo.transform;
        UnityEngine.Vector3 vector7 = transform3.position;
        float x2 = (System.Single)gm.worldx * -1 + (float)0.2;
        vector7.x = x2;
        transform3.position = vector7;
        // With no saved best score, the rating and best-score labels are moved 20 units beyond the
        // left edge computed above. Otherwise they sit 1.2 units inside it.
        if ((System.Boolean)(gm.ghiscore == (System.Int32)0)) {
            UnityEngine.Transform transform4 = this.averagerating.transform;
            UnityEngine.Vector3 vector8 = transform4.position;
            float x3 = (System.Single)gm.worldx * -1 - (float)20;
            vector8.x = x3;
            transform4.position = vector8;
            UnityEngine.Transform transform5 = this.averageratingdisplay.transform;
            UnityEngine.Vector3 vector9 = transform5.position;
            float x4 = (System.Single)gm.worldx * -1 - (float)20;
            vector9.x = x4;
            transform5.position = vector9;
            UnityEngine.Transform transform6 = this.hiscore.transform;
            UnityEngine.Vector3 vector10 = transform6.position;
            float x5 = (System.Single)gm.worldx * -1 - (float)20;
            vector10.x = x5;
            transform6.position = vector10;
            UnityEngine.Transform transform7 = this.hiscoredisplay.transform;
            UnityEngine.Vector3 vector11 = transform7.position;
            float x6 = (System.Single)gm.worldx * -1 - (float)20;
            vector11.x = x6;
            transform7.position = vector11;
        } else {
            // With a saved best score, all four labels line up 1.2 units inside the left edge.
            UnityEngine.Transform transform8 = this.averagerating.transform;
            UnityEngine.Vector3 vector12 = transform8.position;
            float x7 = (System.Single)gm.worldx * -1 + (float)1.2;
            vector12.x = x7;
            transform8.position = vector12;
            UnityEngine.Transform transform9 = this.averageratingdisplay.transform;
            UnityEngine.Vector3 vector13 = transform9.position;
            float x8 = (System.Single)gm.worldx * -1 + (float)1.2;
            vector13.x = x8;
            transform9.position = vector13;
            UnityEngine.Transform transform10 = this.hiscore.transform;
            UnityEngine.Vector3 vector14 = transform10.position;
            float x9 = (System.Single)gm.worldx * -1 + (float)1.2;
            vector14.x = x9;
            transform10.position = vector14;
            UnityEngine.Transform transform11 = this.hiscoredisplay.transform;
            UnityEngine.Vector3 vector15 = transform11.position;
            float x10 = (System.Single)gm.worldx * -1 + (float)1.2;
            vector15.x = x10;
            transform11.position = vector15;
        }
        // Layout 1 puts bomb and jump by the left edge and the camera and fire buttons by the
        // right edge. setupbuttons and showmenu repeat these offsets, so all three places must
        // change together. With worldx 9 this gives bomb −6.3, jump −6, camerachange 6 and
        // fireball 5.8.
        if ((System.Boolean)(gm.joyposition == (System.Int32)1)) {
            this.joyfire2.SetActive(true);
            this.joymove2.SetActive(true);
            UnityEngine.Transform transform12 = this.bomb.transform;
            UnityEngine.Vector3 vector16 = transform12.position;
            float x11 = (System.Single)gm.worldx * -1 + (float)2.7;
            vector16.x = x11;
            transform12.position = vector16;
            UnityEngine.Transform transform13 = this.jump.transform;
            UnityEngine.Vector3 vector17 = transform13.position;
            float x12 = (System.Single)gm.worldx * -1 + (float)3;
            vector17.x = x12;
            transform13.position = vector17;
            UnityEngine.Transform transform14 = this.camerachange.transform;
            UnityEngine.Vector3 vector18 = transform14.position;
            float x13 = (System.Single)gm.worldx - (float)3;
            vector18.x = x13;
            transform14.position = vector18;
            UnityEngine.Transform transform15 = this.fireball.transform;
            UnityEngine.Vector3 vector19 = transform15.position;
            float x14 = (System.Single)gm.worldx - (float)3.2;
            vector19.x = x14;
            transform15.position = vector19;
        } else {
            // Default layout, the mirror of layout 1. With worldx 9 this gives bomb 5.7, jump 6,
            // camerachange −6 and fireball −6.8.
            this.joyfire.SetActive(true);
            this.joymove.SetActive(true);
            UnityEngine.Transform transform16 = this.bomb.transform;
            UnityEngine.Vector3 vector20 = transform16.position;
            float x15 = (System.Single)gm.worldx - (float)3.3;
            vector20.x = x15;
            transform16.position = vector20;
            UnityEngine.Transform transform17 = this.jump.transform;
            UnityEngine.Vector3 vector21 = transform17.position;
            float x16 = (System.Single)gm.worldx - (float)3;
            vector21.x = x16;
            transform17.position = vector21;
            UnityEngine.Transform transform18 = this.camerachange.transform;
            UnityEngine.Vector3 vector22 = transform18.position;
            float x17 = (System.Single)gm.worldx * -1 + (float)3;
            vector22.x = x17;
            transform18.position = vector22;
            UnityEngine.Transform transform19 = this.fireball.transform;
            UnityEngine.Vector3 vector23 = transform19.position;
            float x18 = (System.Single)gm.worldx * -1 + (float)2.2;
            vector23.x = x18;
            transform19.position = vector23;
        }
        UnityEngine.Transform transform20 = this.levelnumberdisplay.transform;
        UnityEngine.Vector3 vector24 = transform20.position;
        float x19 = worldpos1.x + (float)1.5;
        vector24.x = x19;
        transform20.position = vector24;
        UnityEngine.Transform transform21 = this.framerate;
        UnityEngine.Vector3 vector25 = transform21.position;
        float x20 = (System.Single)worldpos1.x * -1 - (float)1;
        vector25.x = x20;
        transform21.position = vector25;
        UnityEngine.Transform transform22 = this.quittext.transform;
        UnityEngine.Vector3 vector26 = transform22.position;
        float x21 = (System.Single)worldpos1.x * -1 - (float)1.5;
        vector26.x = x21;
        transform22.position = vector26;
        UnityEngine.Transform transform23 = this.www.transform;
        UnityEngine.Vector3 vector27 = transform23.position;
        float x22 = (System.Single)worldpos1.x * -1 - (float)3.7;
        vector27.x = x22;
        transform23.position = vector27;
        UnityEngine.Transform transform24 = this.menuobj.transform;
        UnityEngine.Vector3 vector28 = transform24.position;
        float x23 = worldpos1.x + (float)1;
        vector28.x = x23;
        transform24.position = vector28;
        UnityEngine.Transform transform25 = this.earth.transform;
        UnityEngine.Vector3 vector29 = transform25.position;
        float x24 = (System.Single)worldpos1.x * -1 - (float)7.6;
        vector29.x = x24;
        transform25.position = vector29;
        UnityEngine.Transform transform26 = this.googleachieve.transform;
        UnityEngine.Vector3 vector30 = transform26.position;
        float x25 = (System.Single)worldpos1.x * -1 - (float)5.4;
        vector30.x = x25;
        transform26.position = vector30;
        // The walls sit 29.5 units outside each edge: wall4 beyond the left edge and wall2 beyond
        // the right.
        UnityEngine.Transform transform27 = this.wall4;
        UnityEngine.Vector3 vector31 = transform27.position;
        float x26 = (System.Single)worldpos1.x - (float)29.5;
        vector31.x = x26;
        transform27.position = vector31;
        UnityEngine.Transform transform28 = this.wall2;
        UnityEngine.Vector3 vector32 = transform28.position;
        float x27 = (System.Single)worldpos1.x * -1 + (float)29.5;
        vector32.x = x27;
        transform28.position = vector32;
        // Parks the egg below the ground. doopendemo, called at the end of Start, moves it to
        // eggstart.
        this.theegg.position = new UnityEngine.Vector3((float)0, (float)-10, (float)0);
        UnityEngine.Transform transform29 = this.copyright;
        UnityEngine.Vector3 vector33 = transform29.position;
        float x28 = (System.Single)worldpos1.x * -1 - (float)5;
        vector33.x = x28;
        transform29.position = vector33;
        // Shows the start menu, plays the first voice clip at full volume, and marks it as played
        // in voicelist.
        this.startmenu.SetActive(true);
        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.voice[0], (float)1);
        gm.voicelist[0] = (System.Int32)1;
        // Starts the attract demo, so enemies and the egg are active behind the start menu.
        this.doopendemo();
    }
    public virtual void Update() {
        // Each Escape press starts quit.doabove as a coroutine on this object, so stoproutines
        // stops it as well.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
            this.StartCoroutine(this.quit.doabove());
        // The level clock runs only during a wave and is shown to two decimals. For example,
        // 12.3456 becomes 1234.56, rounds to 1235, and is displayed as 12.35.
        if ((System.Boolean)(gm.galive == (System.Int32)1)) {
            this.timer += UnityEngine.Time.deltaTime;
            System.Single roundedtimer = UnityEngine.Mathf.Round(this.timer * 100) / (float)100;
            this.jj.text = ("" + roundedtimer);
        }
        // Power refills at 5 per second while it is 79 or below. The last step can overshoot, so
        // at 60 fps it stops anywhere up to about 79.08 rather than exactly 80.
        if (!((System.Boolean)(gm.power > 79)))
            gm.power += UnityEngine.Time.deltaTime * 5;
        this.powerbar.renderer.material.SetFloat((System.String)"_Cutoff", (gm.power / 80));
        // Adds timeScale divided by deltaTime, which is this frame's rate scaled by the time
        // scale, and counts the frame while updateInterval runs down.
        this.timeleft -= (System.Single)UnityEngine.Time.deltaTime;
        this.accum += (System.Single)((System.Single)UnityEngine.Time.timeScale / (System.Single)UnityEngine.Time.deltaTime);
        ++this.frames;
        // At the end of each interval, frate shows the mean rate. For example, 30 frames of 1/60 s
        // each sum to 1800, and 1800/30 displays as 60.00. The sums then restart from zero.
        if ((System.Boolean)!((System.Boolean)(this.timeleft > (System.Int32)0))) {
            UnityEngine.TextMesh textMesh = this.frate;
            textMesh.text = ("" + ((System.Single)((System.Single)this.accum / (System.Single)this.frames)).ToString((System.String)"f2"));
            this.timeleft = (System.Single)this.updateInterval;
            this.accum = (System.Single)(System.Int32)0;
            this.frames = (System.Int32)0;
        }
        // Clearing the flag before starting buildwave means each request starts exactly one wave
        // build.
        if ((System.Boolean)(gm.gonextlevel == (System.Int32)1)) {
            gm.gonextlevel = (System.Int32)0;
            this.StartCoroutine(this.buildwave());
        }
        // End of a wave: the laser's y scale goes back to 0.1 and the lasers and explosion objects
        // are hidden before the report is drawn. dowavereport then sets gonextlevel, so the next
        // frame starts buildwave, which keeps the report on screen for 3 seconds.
        if ((System.Boolean)(gm.gbuildlevel == (System.Int32)1)) {
            gm.gbuildlevel = (System.Int32)0;
            UnityEngine.Vector3 laserlocalScale = this.laser.transform.localScale;
            laserlocalScale.y = (float)0.1;
            this.laser.transform.localScale = laserlocalScale;
            this.laser.SetActive(false);
            this.laser2.SetActive(false);
            this.exp1.SetActive(false);
            this.exp2.SetActive(false);
            this.exp3.SetActive(false);
            this.dowavereport();
        }
    }
    /// <summary>
    /// Sets introsound as the source's main clip and starts it. Unlike PlayOneShot, this replaces
    /// whatever clip the source was playing.
    /// </summary>
    public virtual void playintrosound() {
        this.GetComponent<UnityEngine.AudioSource>().clip = this.introsound;
        this.GetComponent<UnityEngine.AudioSource>().Play();
    }
    /// <summary>
    /// Plays a clip passed as an object at full volume. The as-cast gives null for anything that is
    /// not an AudioClip.
    /// </summary>
    public virtual void playthissound(System.Object soundname) {
        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot((System.Object)soundname as UnityEngine.AudioClip, (float)1);
    }
    /// <summary>
    /// Leaves the main menu. It restores the camera, bomb and jump buttons, and fireball only
    /// outside the demo, unloads assets that are no longer referenced, and restarts the clock that
    /// showmainmenu froze.
    /// </summary>
    public virtual void hidemainmenu() {
        this.mainmenu.SetActive(false);
        this.camerachange.SetActive(true);
        this.bomb.SetActive(true);
        this.jump.SetActive(true);
        if ((System.Boolean)(gm.opendemo == (System.Int32)0))
            this.fireball.SetActive(true);
        UnityEngine.Resources.UnloadUnusedAssets();
        gm.menuvisible = (System.Int32)0;
        UnityEngine.Time.timeScale = (float)1;
    }
    /// <summary>
    /// Coroutine that hides every gameplay control and shows the main menu at once. It then waits
    /// one frame before setting timeScale to 0, so the freeze starts on the frame after the menu
    /// appears.
    /// </summary>
    public virtual System.Collections.IEnumerator showmainmenu() {
        this.camerachange.SetActive(false);
        this.bomb.SetActive(false);
        this.wavetext.SetActive(false);
        this.wavetextdesc.SetActive(false);
        this.jump.SetActive(false);
        this.fireball.SetActive(false);
        this.wep1.SetActive(false);
        this.wep2.SetActive(false);
        this.wep3.SetActive(false);
        this.wep4.SetActive(false);
        this.joyfire.SetActive(false);
        this.joymove.SetActive(false);
        this.joyfire2.SetActive(false);
        this.joymove2.SetActive(false);
        this.mainmenu.SetActive(true);
        yield return (UnityEngine.Object)null;
        UnityEngine.Time.timeScale = (float)0;
        gm.menuvisible = (System.Int32)1;
    }
    /// <summary>
    /// Applies camview. Views 1 to 4 turn on the top, main, follow or side camera object
    /// respectively, switch all the others off, and set camnum to the view number.
    /// </summary>
    public virtual void dobutton(System.String buttonName) {
        System.Int32 view = (System.Int32)gm.camview;
        if ((System.Boolean)(view == (System.Int32)1)) {
            this.gtopcamera.SetActive(true);
            this.gmainCamera.SetActive(false);
            this.gfollowcamera.SetActive(false);
            this.ghiliteCamera.SetActive(false);
            this.gtoastercamera.SetActive(false);
            this.gsideCamera.SetActive(false);
            this.camnum.text = "1";
        } else {
            // The main view also bounds its camera x against screensize ± 12 before fixing z.
            if ((System.Boolean)(view == (System.Int32)2)) {
                this.gtopcamera.SetActive(false);
                this.gmainCamera.SetActive(true);
                this.gfollowcamera.SetActive(false);
                this.ghiliteCamera.SetActive(false);
                this.gtoastercamera.SetActive(false);
                this.gsideCamera.SetActive(false);
                // Both bound tests can succeed in the same call. When they do, the second write
                // decides the camera's final x.
                if ((System.Boolean)!((System.Boolean)(this.theegg.position.x >= gm.screensize + 12))) {
                    UnityEngine.Vector3 gmainCameraposition = this.gmainCamera.transform.position;
                    gmainCameraposition.x = gm.screensize + (float)12;
                    this.gmainCamera.transform.position = gmainCameraposition;
                }
                if ((System.Boolean)!((System.Boolean)(this.theegg.position.x <= gm.screensize * -1 - 12))) {
                    UnityEngine.Vector3 gmainCameraposition = this.gmainCamera.transform.position;
                    gmainCameraposition.x = (System.Single)gm.screensize * -1 - (float)12;
                    this.gmainCamera.transform.position = gmainCameraposition;
                }
                UnityEngine.Vector3 cameraposition = this.gmainCamera.transform.position;
                // The main camera is then set to z −18, whichever bound applied.
                cameraposition.z = (System.Int32)(-18);
                this.gmainCamera.transform.position = cameraposition;
                this.camnum.text = "2";
            } else if ((System.Boolean)(view == (System.Int32)3)) {
                this.gtopcamera.SetActive(false);
                this.gmainCamera.SetActive(false);
                this.gfollowcamera.SetActive(true);
                this.ghiliteCamera.SetActive(false);
                this.gtoastercamera.SetActive(false);
                this.gsideCamera.SetActive(false);
                this.camnum.text = "3";
            } else if ((System.Boolean)(view == (System.Int32)4)) {
                this.gtopcamera.SetActive(false);
                this.gmainCamera.SetActive(false);
                this.gfollowcamera.SetActive(false);
                this.ghiliteCamera.SetActive(false);
                this.gtoastercamera.SetActive(false);
                this.gsideCamera.SetActive(true);
                // The side view runs the same two bound tests but keeps its current z.
                if ((System.Boolean)!((System.Boolean)(this.theegg.position.x >= gm.screensize + 12))) {
                    UnityEngine.Vector3 gsideCameraposition = this.gsideCamera.transform.position;
                    gsideCameraposition.x = gm.screensize + (float)12;
                    this.gsideCamera.transform.position = gsideCameraposition;
                }
                if ((System.Boolean)!((System.Boolean)(this.theegg.position.x <= gm.screensize * -1 - 12))) {
                    UnityEngine.Vector3 gsideCameraposition = this.gsideCamera.transform.position;
                    gsideCameraposition.x = (System.Single)gm.screensize * -1 - (float)12;
                    this.gsideCamera.transform.position = gsideCameraposition;
                }
                this.camnum.text = "4";
            }
        }
    }
    /// <summary>
    /// Hides the score, chain, clock, health, weapon and control HUD and the lives number, and
    /// destroys the life icons found by tag. FindGameObjectsWithTag only returns active objects,
    /// and Destroy takes effect at the end of the frame.
    /// </summary>
    public virtual void hidemenu() {
        this.leveltimetext.SetActive(false);
        this.topchainunder.SetActive(false);
        this.toptrophy.SetActive(false);
        this.topstopwatch.SetActive(false);
        this.scoreobj.SetActive(false);
        this.menuobj.SetActive(false);
        this.chainscoreobj.SetActive(false);
        this.chainobj.SetActive(false);
        this.healthbarobj.SetActive(false);
        this.healthbackobj.SetActive(false);
        this.joyfire.SetActive(false);
        this.joymove.SetActive(false);
        this.joyfire2.SetActive(false);
        this.joymove2.SetActive(false);
        this.wep1.SetActive(false);
        this.wep2.SetActive(false);
        this.wep3.SetActive(false);
        this.wep4.SetActive(false);
        this.mancount.SetActive(false);
        System.Array eggies = (System.Array)null;
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"eggmancount");
        for (System.Int32 i = 0, count = eggies.Length; i < count; i++)
            UnityEngine.Object.Destroy((UnityEngine.Object)((UnityEngine.GameObject[])eggies)[(System.Int32)i]);
    }
    /// <summary>
    /// Repositions bomb, jump, camerachange and fireball for the saved joyposition using the same
    /// offsets as Start, without changing which joystick objects are active.
    /// </summary>
    public virtual void setupbuttons() {
        if ((System.Boolean)(gm.joyposition == (System.Int32)1)) {
            UnityEngine.Vector3 bombposition = this.bomb.transform.position;
            bombposition.x = (System.Single)gm.worldx * -1 + (float)2.7;
            this.bomb.transform.position = bombposition;
            UnityEngine.Vector3 jumpposition = this.jump.transform.position;
            // worldx is an int, so this sum is computed in integers before being stored as a
            // float. The result equals the float form used in Start.
            jumpposition.x = (System.Int32)gm.worldx * -1 + (System.Int32)3;
            this.jump.transform.position = jumpposition;
            UnityEngine.Vector3 camerachangeposition = this.camerachange.transform.position;
            camerachangeposition.x = (System.Int32)gm.worldx - (System.Int32)3;
            this.camerachange.transform.position = camerachangeposition;
            UnityEngine.Vector3 fireballposition = this.fireball.transform.position;
            fireballposition.x = (System.Single)gm.worldx - (float)3.2;
            this.fireball.transform.position = fireballposition;
        } else {
            UnityEngine.Vector3 bombposition = this.bomb.transform.position;
            bombposition.x = (System.Single)gm.worldx - (float)3.3;
            this.bomb.transform.position = bombposition;
            UnityEngine.Vector3 jumpposition = this.jump.transform.position;
            jumpposition.x = (System.Single)gm.worldx - (float)3;
            this.jump.transform.position = jumpposition;
            UnityEngine.Vector3 camerachangeposition = this.camerachange.transform.position;
            camerachangeposition.x = (System.Int32)gm.worldx * -1 + (System.Int32)3;
            this.camerachange.transform.position = camerachangeposition;
            UnityEngine.Vector3 fireballposition = this.fireball.transform.position;
            fireballposition.x = (System.Single)gm.worldx * -1 + (float)2.2;
            this.fireball.transform.position = fireballposition;
        }
    }
    /// <summary>
    /// Brings back the in-game HUD, the joystick pair for the current layout, and the four buttons
    /// at their layout positions.
    /// </summary>
    public virtual void showmenu() {
        this.fireball.SetActive(true);
        this.topchainunder.SetActive(true);
        this.toptrophy.SetActive(true);
        this.topstopwatch.SetActive(true);
        this.leveltimetext.SetActive(true);
        this.levelscoretext.SetActive(true);
        this.scoreobj.SetActive(true);
        this.menuobj.SetActive(true);
        this.chainscoreobj.SetActive(true);
        this.chainobj.SetActive(true);
        this.healthbarobj.SetActive(true);
        this.healthbackobj.SetActive(true);
        if ((System.Boolean)(gm.joyposition == (System.Int32)1)) {
            this.joyfire2.SetActive(true);
            this.joymove2.SetActive(true);
            UnityEngine.Vector3 bombposition = this.bomb.transform.position;
            bombposition.x = (System.Single)gm.worldx * -1 + (float)2.7;
            this.bomb.transform.position = bombposition;
            UnityEngine.Vector3 jumpposition = this.jump.transform.position;
            jumpposition.x = (System.Int32)gm.worldx * -1 + (System.Int32)3;
            this.jump.transform.position = jumpposition;
            UnityEngine.Vector3 camerachangeposition = this.camerachange.transform.position;
            camerachangeposition.x = (System.Int32)gm.worldx - (System.Int32)3;
            this.camerachange.transform.position = camerachangeposition;
            UnityEngine.Vector3 fireballposition = this.fireball.transform.position;
            fireballposition.x = (System.Single)gm.worldx - (float)3.2;
            this.fireball.transform.position = fireballposition;
        } else {
            this.joyfire.SetActive(true);
            this.joymove.SetActive(true);
            UnityEngine.Vector3 bombposition = this.bomb.transform.position;
            bombposition.x = (System.Single)gm.worldx - (float)3.3;
            this.bomb.transform.position = bombposition;
            UnityEngine.Vector3 jumpposition = this.jump.transform.position;
            jumpposition.x = (System.Int32)gm.worldx - (System.Int32)3;
            this.jump.transform.position = jumpposition;
            UnityEngine.Vector3 camerachangeposition = this.camerachange.transform.position;
            camerachangeposition.x = (System.Single)gm.worldx * -1 + (float)3;
            this.camerachange.transform.position = camerachangeposition;
            UnityEngine.Vector3 fireballposition = this.fireball.transform.position;
            fireballposition.x = (System.Single)gm.worldx * -1 + (float)2.2;
            this.fireball.transform.position = fireballposition;
        }
        // Weapon icons are switched on only for owned slots. Icons of unowned slots keep their
        // current state, which is hidden after hidemenu or resetweapons.
        if ((System.Boolean)(gm.weaponlist[(System.Int32)0] == (System.Int32)1))
            this.wep1.SetActive(true);
        if ((System.Boolean)(gm.weaponlist[(System.Int32)1] == (System.Int32)1))
            this.wep2.SetActive(true);
        if ((System.Boolean)(gm.weaponlist[(System.Int32)2] == (System.Int32)1))
            this.wep3.SetActive(true);
        if ((System.Boolean)(gm.weaponlist[(System.Int32)3] == (System.Int32)1))
            this.wep4.SetActive(true);
        {
            // The selected weapon's icon gets alpha 0.65 and the other three get 0.25. A
            // selectedweapon outside 1 to 4 leaves every alpha unchanged.
            System.Int32 weapon = (System.Int32)gm.selectedweapon;
            if ((System.Boolean)(weapon == (System.Int32)1)) {
                UnityEngine.Color wep1color = this.wep1.renderer.material.color;
                wep1color.a = (float)0.65;
                this.wep1.renderer.material.color = wep1color;
                UnityEngine.Color wep2color = this.wep2.renderer.material.color;
                wep2color.a = (float)0.25;
                this.wep2.renderer.material.color = wep2color;
                UnityEngine.Color wep3color = this.wep3.renderer.material.color;
                wep3color.a = (float)0.25;
                this.wep3.renderer.material.color = wep3color;
                UnityEngine.Color wep4color = this.wep4.renderer.material.color;
                wep4color.a = (float)0.25;
                this.wep4.renderer.material.color = wep4color;
            } else if ((System.Boolean)(weapon == (System.Int32)2)) {
                UnityEngine.Color wep1color = this.wep1.renderer.material.color;
                wep1color.a = (float)0.25;
                this.wep1.renderer.material.color = wep1color;
                UnityEngine.Color wep2color = this.wep2.renderer.material.color;
                wep2color.a = (float)0.65;
                this.wep2.renderer.material.color = wep2color;
                UnityEngine.Color wep3color = this.wep3.renderer.material.color;
                wep3color.a = (float)0.25;
                this.wep3.renderer.material.color = wep3color;
                UnityEngine.Color wep4color = this.wep4.renderer.material.color;
                wep4color.a = (float)0.25;
                this.wep4.renderer.material.color = wep4color;
            } else if ((System.Boolean)(weapon == (System.Int32)3)) {
                UnityEngine.Color wep1color = this.wep1.renderer.material.color;
                wep1color.a = (float)0.25;
                this.wep1.renderer.material.color = wep1color;
                UnityEngine.Color wep2color = this.wep2.renderer.material.color;
                wep2color.a = (float)0.25;
                this.wep2.renderer.material.color = wep2color;
                UnityEngine.Color wep3color = this.wep3.renderer.material.color;
                wep3color.a = (float)0.65;
                this.wep3.renderer.material.color = wep3color;
                UnityEngine.Color wep4color = this.wep4.renderer.material.color;
                wep4color.a = (float)0.25;
                this.wep4.renderer.material.color = wep4color;
            } else if ((System.Boolean)(weapon == (System.Int32)4)) {
                UnityEngine.Color wep1color = this.wep1.renderer.material.color;
                wep1color.a = (float)0.25;
                this.wep1.renderer.material.color = wep1color;
                UnityEngine.Color wep2color = this.wep2.renderer.material.color;
                wep2color.a = (float)0.25;
                this.wep2.renderer.material.color = wep2color;
                UnityEngine.Color wep3color = this.wep3.renderer.material.color;
                wep3color.a = (float)0.25;
                this.wep3.renderer.material.color = wep3color;
                UnityEngine.Color wep4color = this.wep4.renderer.material.color;
                wep4color.a = (float)0.65;
                this.wep4.renderer.material.color = wep4color;
            }
        }
    }
    /// <summary>
    /// Returns the loadout to a fresh run. Only weapon 1 stays owned, shown and selected at alpha
    /// 0.65, the other icons are hidden at 0.25, every xpower goes back to 1, the mods are reset,
    /// and all twelve corner markers are hidden.
    /// </summary>
    public virtual void resetweapons() {
        this.wep1.SetActive(true);
        this.wep2.SetActive(false);
        this.wep3.SetActive(false);
        this.wep4.SetActive(false);
        this.xpower1obj.SetActive(false);
        this.xpower2obj.SetActive(false);
        this.xpower3obj.SetActive(false);
        this.xpower4obj.SetActive(false);
        gm.xpower1 = (System.Int32)1;
        gm.xpower2 = (System.Int32)1;
        gm.xpower3 = (System.Int32)1;
        gm.xpower4 = (System.Int32)1;
        gm.weaponlist[(System.Int32)0] = (System.Int32)1;
        gm.weaponlist[(System.Int32)1] = (System.Int32)0;
        gm.weaponlist[(System.Int32)2] = (System.Int32)0;
        gm.weaponlist[(System.Int32)3] = (System.Int32)0;
        UnityEngine.Color wep1color = this.wep1.renderer.material.color;
        wep1color.a = (float)0.65;
        this.wep1.renderer.material.color = wep1color;
        UnityEngine.Color wep2color = this.wep2.renderer.material.color;
        wep2color.a = (float)0.25;
        this.wep2.renderer.material.color = wep2color;
        UnityEngine.Color wep3color = this.wep3.renderer.material.color;
        wep3color.a = (float)0.25;
        this.wep3.renderer.material.color = wep3color;
        UnityEngine.Color wep4color = this.wep4.renderer.material.color;
        wep4color.a = (float)0.25;
        this.wep4.renderer.material.color = wep4color;
        gm.mod1[(System.Int32)0] = (System.Int32)0;
        gm.mod1[(System.Int32)1] = (System.Int32)0;
        gm.mod1[(System.Int32)2] = (System.Int32)0;
        gm.mod1[(System.Int32)3] = (System.Int32)0;
        gm.mod2[(System.Int32)0] = (System.Int32)1;
        gm.mod2[(System.Int32)1] = (System.Int32)1;
        gm.mod2[(System.Int32)2] = (System.Int32)1;
        gm.mod2[(System.Int32)3] = (System.Int32)1;
        gm.mod3[(System.Int32)0] = (System.Int32)0;
        gm.mod3[(System.Int32)1] = (System.Int32)0;
        gm.mod3[(System.Int32)2] = (System.Int32)0;
        gm.mod3[(System.Int32)3] = (System.Int32)0;
        gm.selectedweapon = (System.Int32)1;
        this.wep1corn1.SetActive(false);
        this.wep1corn2.SetActive(false);
        this.wep1corn3.SetActive(false);
        this.wep2corn1.SetActive(false);
        this.wep2corn2.SetActive(false);
        this.wep2corn3.SetActive(false);
        this.wep3corn1.SetActive(false);
        this.wep3corn2.SetActive(false);
        this.wep3corn3.SetActive(false);
        this.wep4corn1.SetActive(false);
        this.wep4corn2.SetActive(false);
        this.wep4corn3.SetActive(false);
    }
    /// <summary>
    /// Refreshes the chain display. A chain of zero only writes "0". Any other value makes the
    /// chain icon fully opaque, raises glevelchain if it is beaten, and may play chainsound.
    /// </summary>
    public virtual void dochain() {
        if ((System.Boolean)(gm.gchainscore == (System.Int32)0))
            this.tmchain.text = "0";
        else {
            this.tmchain.text = ("" + gm.gchainscore);
            UnityEngine.Color chainobjcolor = this.chainobj.renderer.material.color;
            chainobjcolor.a = (float)1;
            this.chainobj.renderer.material.color = chainobjcolor;
            if ((System.Boolean)((System.Boolean)(gm.gchainscore > gm.glevelchain)))
                gm.glevelchain = (System.Int32)gm.gchainscore;
            System.Int32 chain = (System.Int32)gm.gchainscore;
            // The empty branches fall through to the sound, and every other value returns first.
            // So only chains of exactly 200, 300, 400, 500 or 600 play it, and 250 or 700 stay
            // silent.
            if ((System.Boolean)(chain == (System.Int32)200L)) {}
            else if ((System.Boolean)(chain == (System.Int32)300L)) {}
            else if ((System.Boolean)(chain == (System.Int32)400L)) {}
            else if ((System.Boolean)(chain == (System.Int32)500L)) {}
            else {
                if ((System.Boolean)!((System.Boolean)(chain == (System.Int32)600L)))
                    return;
            }
            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.chainsound, (float)1);
        }
    }
    /// <summary>
    /// Adds a hit worth x, plus a chain bonus of gchainscore/6, plus a speed bonus. The sum is
    /// taken in float and truncated to int. With x 100, timer 10 and chain 12 the bonus terms are 2
    /// and 38, adding 140.
    /// </summary>
    public virtual void doscore(System.Int32 x) {
        // The speed bonus falls by one point per second of wave time and by one per six chain, and
        // it is dropped entirely once below 1. At timer 45 with chain 30 it is 50 − 45 − 5 = 0.
        System.Single exponant = (float)50 - this.timer - (float)((System.Single)gm.gchainscore / (float)6);
        if (!((System.Boolean)(exponant >= 1)))
            exponant = (System.Single)(System.Int32)0;
        // Truncation applies to the whole new total. A score of 1000 plus 139.5 is stored as 1139.
        gm.gscore = (System.Int32)((System.Single)((System.Single)((System.Single)((System.Single)gm.gscore + (System.Single)x) + (System.Single)((System.Single)((System.Single)gm.gchainscore / (float)6))) + (System.Single)exponant));
        // The level score gets the same increment, computed on its own total, so it truncates
        // separately.
        gm.glevelscore = (System.Int32)((System.Single)((System.Single)((System.Single)((System.Single)gm.glevelscore + (System.Single)x) + (System.Single)((System.Single)((System.Single)gm.gchainscore / (float)6))) + (System.Single)exponant));
        this.tmscore.text = ("" + gm.gscore);
        // Extra-life test: the score, minus what earlier lives already used, must reach another
        // freeman. With freemancount 0, a score of 200050 grants a life and raises the count, and
        // the next life needs 400000. Only one life is granted per call, so a jump past two
        // thresholds catches up on the next scoring call.
        if ((System.Boolean)(gm.gscore - gm.freemancount * gm.freeman >= gm.freeman)) {
            ++gm.freemancount;
            ++gm.glives;
            this.updatemancount();
            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.freemansound);
        }
    }
    /// <summary>
    /// Flat bonus with no chain or time terms, followed by the same extra-life test as doscore.
    /// </summary>
    public virtual void dobonus(System.Int32 x) {
        gm.gscore = (System.Int32)((System.Single)gm.gscore + (float)x);
        gm.glevelscore = (System.Int32)((System.Single)gm.glevelscore + (float)x);
        this.tmscore.text = ("" + gm.gscore);
        if ((System.Boolean)(gm.gscore - gm.freemancount * gm.freeman >= gm.freeman)) {
            ++gm.freemancount;
            ++gm.glives;
            this.updatemancount();
            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.freemansound);
        }
    }
    /// <summary>
    /// Spawns three pooled asteroids at one spot and rotation, scales each uniformly by size, and
    /// lifts each to height. The arguments arrive boxed: position must be a Vector3, rotation a
    /// Quaternion, and size and height floats, or the unboxing casts throw.
    /// </summary>
    public virtual void spawnasteroid(System.Object position,System.Object rotation,System.Object size,System.Object height) {
        // Object.Equals on boxed values compares both type and value, so only a float 1.6f or 0.8f
        // matches. Any other size leaves globalasteroidhealth as it was.
        if ((System.Boolean)System.Object.Equals(size,(System.Object)(float)1.6))
            gm.globalasteroidhealth = (System.Int32)4;
        else if ((System.Boolean)System.Object.Equals(size,(System.Object)(float).8))
            gm.globalasteroidhealth = (System.Int32)2;
        // All three spawns share one position and rotation, so the copies start overlapping. Scale
        // and height are then set on each one.
        UnityEngine.Transform asteroidone = (UnityEngine.Transform)PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Spawn((UnityEngine.Transform)this.asteroid, (UnityEngine.Vector3)position, (UnityEngine.Quaternion)rotation);
        UnityEngine.Transform asteroidtwo = (UnityEngine.Transform)PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Spawn((UnityEngine.Transform)this.asteroid, (UnityEngine.Vector3)position, (UnityEngine.Quaternion)rotation);
        UnityEngine.Transform asteroidthree = (UnityEngine.Transform)PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Spawn((UnityEngine.Transform)this.asteroid, (UnityEngine.Vector3)position, (UnityEngine.Quaternion)rotation);
        asteroidone.transform.localScale = new UnityEngine.Vector3((System.Single)((System.Single)size), (System.Single)((System.Single)size), (System.Single)((System.Single)size));
        asteroidtwo.transform.localScale = new UnityEngine.Vector3((System.Single)((System.Single)size), (System.Single)((System.Single)size), (System.Single)((System.Single)size));
        asteroidthree.transform.localScale = new UnityEngine.Vector3((System.Single)((System.Single)size), (System.Single)((System.Single)size), (System.Single)((System.Single)size));
        UnityEngine.Vector3 asteroidoneposition = asteroidone.position;
        asteroidoneposition.y = (System.Single)height;
        asteroidone.position = asteroidoneposition;
        UnityEngine.Vector3 asteroidtwoposition = asteroidtwo.position;
        asteroidtwoposition.y = (System.Single)height;
        asteroidtwo.position = asteroidtwoposition;
        UnityEngine.Vector3 asteroidthreeposition = asteroidthree.position;
        asteroidthreeposition.y = (System.Single)height;
        asteroidthree.position = asteroidthreeposition;
    }
    /// <summary>
    /// Redraws the lives display from glives. Old icons are destroyed first, then one icon per
    /// spare life, up to five, is placed one unit apart starting at −worldx + 4. With glives 3, two
    /// icons appear.
    /// </summary>
    public virtual void updatemancount() {
        System.Array eggies = (System.Array)null;
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"eggmancount");
        for (System.Int32 i = 0, count = eggies.Length; i < count; i++)
            UnityEngine.Object.Destroy((UnityEngine.Object)((UnityEngine.GameObject[])eggies)[(System.Int32)i]);
        // From 7 lives upward, the number text is also shown. With 9 lives there are five icons
        // plus the label "9".
        if ((System.Boolean)(gm.glives - 1 >= 6)) {
            this.mancount.SetActive(true);
            UnityEngine.TextMesh textMesh = (UnityEngine.TextMesh)this.mancount.GetComponent<UnityEngine.TextMesh>();
            textMesh.text = ("" + gm.glives);
            UnityEngine.Vector3 mancountposition = this.mancount.transform.position;
            mancountposition.x = (System.Single)gm.worldx * -1 + (float)9.2;
            this.mancount.transform.position = mancountposition;
        } else {
            this.mancount.SetActive(false);
        }
         {
            System.Int32 shown = (System.Int32)0;
            while ((System.Boolean)(shown < gm.glives - 1 && shown < 5)) {
                // Icons sit at height 0.1 and z 12.35 and are turned 180 degrees about y.
                UnityEngine.Vector3 vector3 = new UnityEngine.Vector3((float)((System.Single)gm.worldx * -1 + 4 + shown), (float)0.1, (float)12.35);
                UnityEngine.Transform transform = (UnityEngine.Transform)UnityEngine.Object.Instantiate((UnityEngine.Object)this.eggmancount, vector3, UnityEngine.Quaternion.identity);
                UnityEngine.Vector3 angles = transform.eulerAngles;
                angles.y = (System.Int32)180;
                transform.eulerAngles = angles;
                ++shown;
            }
        }
    }
    /// <summary>
    /// Puts the camera for the current view back to its start pose. View 1 sets the main camera
    /// object's y to 51, and view 2 centres it on x at z −18. View 3 centres the follow camera at z
    /// −12 with a pitch of 57.47763 degrees, and view 4 centres the side camera on x.
    /// </summary>
    public virtual void resetcamera() {
        System.Int32 view = (System.Int32)gm.camview;
        if ((System.Boolean)(view == (System.Int32)1)) {
            UnityEngine.Vector3 gmainCameraposition = this.gmainCamera.transform.position;
            gmainCameraposition.y = (System.Int32)51;
            this.gmainCamera.transform.position = gmainCameraposition;
            this.camnum.text = "1";
        } else if ((System.Boolean)(view == (System.Int32)2)) {
            UnityEngine.Vector3 gmainCameraposition = this.gmainCamera.transform.position;
            gmainCameraposition.x = (System.Int32)0;
            this.gmainCamera.transform.position = gmainCameraposition;
            gmainCameraposition = this.gmainCamera.transform.position;
            gmainCameraposition.z = (System.Int32)(-18);
            this.gmainCamera.transform.position = gmainCameraposition;
            this.camnum.text = "2";
        } else if ((System.Boolean)(view == (System.Int32)3)) {
            UnityEngine.Vector3 gfollowcameraposition = this.gfollowcamera.transform.position;
            gfollowcameraposition.x = (System.Int32)0;
            this.gfollowcamera.transform.position = gfollowcameraposition;
            gfollowcameraposition = this.gfollowcamera.transform.position;
            gfollowcameraposition.z = (System.Int32)(-12);
            this.gfollowcamera.transform.position = gfollowcameraposition;
            System.Single rotationx = (float)57.47763;
            UnityEngine.Transform transform308 = this.gfollowcamera.transform;
            UnityEngine.Vector3 angles = transform308.eulerAngles;
            angles.x = rotationx;
            transform308.eulerAngles = angles;
            this.camnum.text = "3";
        } else if ((System.Boolean)(view == (System.Int32)4)) {
            UnityEngine.Vector3 gsideCameraposition = this.gsideCamera.transform.position;
            gsideCameraposition.x = (System.Int32)0;
            this.gsideCamera.transform.position = gsideCameraposition;
            this.camnum.text = "4";
        }
    }
    public virtual void dostopthis() {
        this.stopthis = (System.Int32)1;
    }
    /// <summary>
    /// Stops every coroutine started on this component. That includes buildwave, wedied,
    /// showmainmenu, the egg's droplight and quit.doabove, because all of them are started through
    /// this object's StartCoroutine.
    /// </summary>
    public virtual void stoproutines() {
        this.StopAllCoroutines();
    }
    /// <summary>
    /// Ends a run. It clears the lasers and bullet shield, resets asteroid health to 8, plays the
    /// game-over sound, and hides the earth, achievement, www and quit items, the buttons and the
    /// HUD. Then it shows the game-over menu.
    /// </summary>
    public virtual void gameover() {
        this.laser.SetActive(false);
        this.laser2.SetActive(false);
        gm.globalasteroidhealth = (System.Int32)8;
        UnityEngine.Vector3 laserlocalScale = this.laser.transform.localScale;
        laserlocalScale.y = (float)0.1;
        this.laser.transform.localScale = laserlocalScale;
        this.bulletshieldobj.SetActive(false);
        gm.bulletshieldval = (System.Int32)0;
        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.gameoversound, (float)1);
        this.earth.SetActive(false);
        this.googleachieve.SetActive(false);
        this.www.SetActive(false);
        this.quittext.SetActive(false);
        this.camerachange.SetActive(false);
        this.bomb.SetActive(false);
        this.jump.SetActive(false);
        this.fireball.SetActive(false);
        this.gameovermenu.SetActive(true);
        this.hidemenu();
        this.gameoverbluetri.SetActive(false);
        // Any score of 0 or more sets sharedvars.postscore to 1.
        if ((System.Boolean)(gm.gscore >= (System.Int32)0))
            sharedvars.postscore = (System.Int32)1;
        // Only a new best score checks the score achievements, shows gameoverbluetri and plays
        // voice 14. Each achievement's PlayerPrefs key is written as 1 before it is reported, so
        // the same achievement is never reported twice, and doachieve rewrites it as 2 once the
        // platform accepts it.
        if ((System.Boolean)((System.Boolean)(gm.gscore > gm.ghiscore))) {
            // Thresholds run from 100000 for achievement 22 up to 5000000 for achievement 28, and
            // one run can unlock several at once. For example, 1200000 unlocks 22, 23 and 24.
            if ((System.Boolean)((System.Boolean)(gm.gscore >= (System.Int32)100000) && (System.Boolean)!((System.Boolean)UnityEngine.PlayerPrefs.HasKey((System.String)"achievement22")))) {
                UnityEngine.PlayerPrefs.SetInt((System.String)"achievement22", (System.Int32)1);
                this.doachieve((System.Int32)22);
            }
            if ((System.Boolean)((System.Boolean)(gm.gscore >= (System.Int32)500000) && (System.Boolean)!((System.Boolean)UnityEngine.PlayerPrefs.HasKey((System.String)"achievement23")))) {
                UnityEngine.PlayerPrefs.SetInt((System.String)"achievement23", (System.Int32)1);
                this.doachieve((System.Int32)23);
            }
            if ((System.Boolean)((System.Boolean)(gm.gscore >= (System.Int32)1000000) && (System.Boolean)!((System.Boolean)UnityEngine.PlayerPrefs.HasKey((System.String)"achievement24")))) {
                UnityEngine.PlayerPrefs.SetInt((System.String)"achievement24", (System.Int32)1);
                this.doachieve((System.Int32)24);
            }
            if ((System.Boolean)((System.Boolean)(gm.gscore >= (System.Int32)2000000) && (System.Boolean)!((System.Boolean)UnityEngine.PlayerPrefs.HasKey((System.String)"achievement25")))) {
                UnityEngine.PlayerPrefs.SetInt((System.String)"achievement25", (System.Int32)1);
                this.doachieve((System.Int32)25);
            }
            if ((System.Boolean)((System.Boolean)(gm.gscore >= (System.Int32)3000000) && (System.Boolean)!((System.Boolean)UnityEngine.PlayerPrefs.HasKey((System.String)"achievement26")))) {
                UnityEngine.PlayerPrefs.SetInt((System.String)"achievement26", (System.Int32)1);
                this.doachieve((System.Int32)26);
            }
            if ((System.Boolean)((System.Boolean)(gm.gscore >= (System.Int32)4000000) && (System.Boolean)!((System.Boolean)UnityEngine.PlayerPrefs.HasKey((System.String)"achievement27")))) {
                UnityEngine.PlayerPrefs.SetInt((System.String)"achievement27", (System.Int32)1);
                this.doachieve((System.Int32)27);
            }
            if ((System.Boolean)((System.Boolean)(gm.gscore >= (System.Int32)5000000) && (System.Boolean)!((System.Boolean)UnityEngine.PlayerPrefs.HasKey((System.String)"achievement28")))) {
                UnityEngine.PlayerPrefs.SetInt((System.String)"achievement28", (System.Int32)1);
                this.doachieve((System.Int32)28);
            }
            this.gameoverbluetri.SetActive(true);
            sharedvars.endscore = (System.Int32)gm.gscore;
            gm.instance.playthissound((System.Object)gm.instance.voice[(System.Int32)14]);
            UnityEngine.TextMesh textMesh = (UnityEngine.TextMesh)this.yourhiscoreend.GetComponent<UnityEngine.TextMesh>();
            textMesh.text = ("" + gm.gscore);
            // The new best is saved and both best-score labels are updated before anything is
            // reported.
            gm.ghiscore = (System.Int32)gm.gscore;
            UnityEngine.PlayerPrefs.SetInt((System.String)"ghiscore", (System.Int32)gm.ghiscore);
            UnityEngine.TextMesh textMesh1 = (UnityEngine.TextMesh)this.hiscoretext.GetComponent<UnityEngine.TextMesh>();
            textMesh1.text = ("" + gm.gscore);
            UnityEngine.TextMesh textMesh2 = (UnityEngine.TextMesh)this.hiscoretextstart.GetComponent<UnityEngine.TextMesh>();
            textMesh2.text = ("" + gm.gscore);
            // The submit flag is stored as 0 and is set to 1 only inside the ReportScore callback
            // on success. A failed report therefore leaves the score marked as unsent.
            UnityEngine.PlayerPrefs.SetInt((System.String)"ghiscoresubmit", (System.Int32)0);
            UnityEngine.Social.ReportScore((long)(System.Int32)gm.gscore, (System.String)"HISCORE_LEADERBOARD_ID", (System.Boolean success) => {
                if (success)
                    UnityEngine.PlayerPrefs.SetInt((System.String)"ghiscoresubmit", (System.Int32)1);
            });
        } else {
            // Without a new best, the end screen shows the stored best and hiscoretext shows this
            // run's score. The score is still reported, and the result is ignored.
            UnityEngine.TextMesh textMesh3 = (UnityEngine.TextMesh)this.yourhiscoreend.GetComponent<UnityEngine.TextMesh>();
            textMesh3.text = ("" + gm.ghiscore);
            sharedvars.endscore = (System.Int32)gm.gscore;
            UnityEngine.TextMesh textMesh4 = (UnityEngine.TextMesh)this.hiscoretext.GetComponent<UnityEngine.TextMesh>();
            textMesh4.text = ("" + gm.gscore);
            UnityEngine.Social.ReportScore((long)(System.Int32)gm.gscore, (System.String)"HISCORE_LEADERBOARD_ID", (System.Boolean success) => { });
        }
    }
    /// <summary>
    /// Clears the playfield by tag. Dead cubes and their broken pieces are destroyed outright.
    /// Bullets, shells and banana bombs go back to the "bullets" pool, and enemies, pickups and
    /// missiles to "mainspawnpool". Each tag has to be despawned to the pool that spawned it, and
    /// only active objects are found.
    /// </summary>
    public virtual void destroyall() {
        System.Array eggies = (System.Array)null;
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"deadcube");
        for (System.Int32 i = 0, count = eggies.Length; i < count; i++) {
            UnityEngine.Transform transform31 = (UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform;
            // Each dead cube is scaled to 3 before Destroy removes it at the end of the frame.
            transform31.localScale = new UnityEngine.Vector3((float)3, (float)3, (float)3);
            UnityEngine.Object.Destroy((UnityEngine.Object)((UnityEngine.GameObject[])eggies)[(System.Int32)i].gameObject);
        }
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"deadcubebreak6");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            UnityEngine.Object.Destroy((UnityEngine.Object)((UnityEngine.GameObject[])eggies)[(System.Int32)i].gameObject);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"deadcubebreak3");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            UnityEngine.Object.Destroy((UnityEngine.Object)((UnityEngine.GameObject[])eggies)[(System.Int32)i].gameObject);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"bananabomb");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"bullets"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"springabullet");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"bullets"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"springcmissle");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"springa");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"springb");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"springc");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"healthup");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"bulletshield");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"reservedpow1");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"reservedpow2");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"reservedpow3");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"bullet1");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"bullets"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"bullet2");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"bullets"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"bullet3");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"bullets"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"bullet4");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"bullets"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"bullet5");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"bullets"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"bullet6");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"bullets"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"bullet7");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"bullets"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"bullet8");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"bullets"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"bullet9");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"bullets"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"badguy");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"banana");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"barley");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"bart");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"bulk");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"zapper");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"humanoid1");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"shieldpowerup");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"asteroid");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"smartbomb");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"mod1");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"mod2");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"mod3");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"springy");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"nanosludge");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"weapon1");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"weapon2");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"weapon3");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"weapon4");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"bigred");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"orbiter");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"shield");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
        eggies = (System.Array)UnityEngine.GameObject.FindGameObjectsWithTag((System.String)"shell");
        for (System.Int32 i = (System.Int32)0, count = eggies.Length; i < count; i++)
            PathologicalGames.PoolManager.Pools[(System.String)"bullets"].Despawn((UnityEngine.Transform)((UnityEngine.GameObject[])eggies)[(System.Int32)i].transform);
    }
    /// <summary>
    /// Reports the achievement at full progress, using the ID at that index in achievecodes, which
    /// Main fills. On success its PlayerPrefs key becomes 2, so 1 means unlocked locally and 2
    /// means accepted by the platform.
    /// </summary>
    public virtual void doachieve(System.Int32 achievenum) {
        UnityEngine.Social.ReportProgress((System.String)gm.achievecodes[(System.Int32)achievenum], (double)(System.Single)100, (System.Boolean success) => {
            if (success)
                UnityEngine.PlayerPrefs.SetInt((System.String)("achievement" + achievenum), (System.Int32)2);
        });
    }
    /// <summary>
    /// Submits a level best to that level's leaderboard and appends a running status log to
    /// googleupdateinfo. The lambda captures info and slevel, so a late callback still writes to
    /// the same label and level. gdosubmit is read when the callback runs, not when the call is
    /// made.
    /// </summary>
    public virtual void dolevelscores(System.Int32 slevel,System.Int32 dlevel) {
        UnityEngine.TextMesh info;
        info = (UnityEngine.TextMesh)this.googleupdateinfo.GetComponent<UnityEngine.TextMesh>();
        info.text = ("" + info.text + ("sgdosubmit=" + gm.gdosubmit));
        // The leaderboard takes a long, so the level score is widened before the call.
        System.Int64 levelscore = dlevel;
        UnityEngine.Social.ReportScore(levelscore, (System.String)gm.levelleadercodes[(System.Int32)slevel], (System.Boolean success) => {
            // On success, the level and gdosubmit are appended, and the level is marked as
            // submitted only when gdosubmit is 1. A failure replaces the whole log with a single
            // error line.
            if (success) {
                info.text = ("" + info.text + ("L" + slevel + " updated."));
                info.text = ("" + info.text + (" gdosubmit=" + gm.gdosubmit));
                if ((System.Boolean)(gm.gdosubmit == (System.Int32)1)) {
                    UnityEngine.PlayerPrefs.SetInt((System.String)("levelscoresubmit" + slevel), (System.Int32)1);
                    info.text = ("" + info.text + ("levelscoresubmit" + slevel + "=1"));
                }
            } else
                info.text = ("" + "Could not update Level " + slevel + ".");
        });
    }
    /// <summary>
    /// Spawns howmany copies of thing from "mainspawnpool" with identity rotation. Each x is xpos
    /// plus a float drawn from xrange1 to xrange2 inclusive, and z likewise. A count of 0 or less
    /// spawns nothing. The x, y and z fields are reused as scratch for each position.
    /// </summary>
    public virtual void makestuff(UnityEngine.Transform thing,System.Int32 howmany,System.Single xrange1,System.Single xrange2,System.Single yrange1,System.Single yrange2,System.Single zrange1,System.Single zrange2,System.Single xpos,System.Single ypos,
    System.Single zpos)
    {
        UnityEngine.Transform mine;
        mine = thing;
        // Dead cubes are placed at ypos plus a random y offset, with no lift by their own size,
        // and they keep the current globalasteroidhealth.
        if ((System.Boolean)System.Object.ReferenceEquals(mine, (System.Object)this.deadcube)) {
            System.Int32 made = (System.Int32)0;
            while ((System.Boolean)(made < howmany)) {
                this.x = xpos + (float)UnityEngine.Random.Range(xrange1, xrange2);
                this.y = ypos + (float)UnityEngine.Random.Range(yrange1, yrange2);
                this.z = zpos + (float)UnityEngine.Random.Range(zrange1, zrange2);
                UnityEngine.Vector3 position = new UnityEngine.Vector3(this.x, this.y, this.z);
                PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Spawn(thing, position, UnityEngine.Quaternion.identity);
                ++made;
            }
        } else {
            // Any other batch first resets the shared asteroid health to 8, overriding a value
            // spawnasteroid may have set.
            gm.globalasteroidhealth = (System.Int32)8;
            System.Int32 made = (System.Int32)0;
            while ((System.Boolean)(made < howmany)) {
                this.x = xpos + (float)UnityEngine.Random.Range(xrange1, xrange2);
                // Pickups, humanoids and smart bombs drop in from y 40. Everything else starts
                // resting on ypos, lifted by half the prefab's own y scale, so a prefab with y
                // scale 2 and ypos 0 starts at 1 plus the random offset.
                if ((System.Boolean)(System.Object.ReferenceEquals(mine, (System.Object)mod1obj) || (System.Boolean)System.Object.ReferenceEquals(mine, (System.Object)mod2obj) || (System.Boolean)System.Object.ReferenceEquals(mine, (System.Object)mod3obj) || (System.Boolean)System.Object.ReferenceEquals(mine, (System.Object)this.powerupshield) || (System.Boolean)System.Object.ReferenceEquals(mine, (System.Object)this.healthup) || (System.Boolean)System.Object.ReferenceEquals(mine, (System.Object)this.weapon2) || (System.Boolean)System.Object.ReferenceEquals(mine, (System.Object)this.bulletshield) || (System.Boolean)System.Object.ReferenceEquals(mine, (System.Object)this.humanoid1) || (System.Boolean)System.Object.ReferenceEquals(mine, (System.Object)this.smartbomb)))
                    this.y = 40;
                else
                    this.y = thing.localScale.y / (float)2 + ypos + (float)UnityEngine.Random.Range(yrange1, yrange2);
                this.z = zpos + (float)UnityEngine.Random.Range(zrange1, zrange2);
                UnityEngine.Vector3 position = new UnityEngine.Vector3(this.x, this.y, this.z);
                PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Spawn(thing, position, UnityEngine.Quaternion.identity);
                ++made;
            }
        }
    }
    /// <summary>
    /// Builds a swarm for waves 17, 27, 37 and 47. One enemy type is picked, and its count is
    /// scaled by mult, which runs from 1 to 4 by decade. Random.Range with ints excludes the top
    /// value, so wave 17 picks from 1 to 11 and the others from 1 to 12.
    /// </summary>
    public virtual void dorandomsame() {
        if ((System.Boolean)(gm.gwave == (System.Int32)17))
            this.randombadguy = (System.Int32)UnityEngine.Random.Range(1, 12);
        else
            this.randombadguy = (System.Int32)UnityEngine.Random.Range(1, 13);
        System.Int32 mult;
        mult = (System.Int32)1;
        if ((System.Boolean)(gm.gwave == (System.Int32)17))
            mult = (System.Int32)1;
        if ((System.Boolean)(gm.gwave == (System.Int32)27))
            mult = (System.Int32)2;
        if ((System.Boolean)(gm.gwave == (System.Int32)37))
            mult = (System.Int32)3;
        if ((System.Boolean)(gm.gwave == (System.Int32)47))
            mult = (System.Int32)4;
        // Types map to badcube, banana, springy, bart, barley, orbiter, bigred, zapper with
        // nanosludge, springa, asteroid and springc. bigred comes 4 per multiplier, asteroid 10,
        // and banana, springa and springc 20, while the rest come 75. On wave 37 a badcube pick
        // makes 225. springa alone gets ypos 9, so it starts higher.
        if ((System.Boolean)(this.randombadguy == (System.Int32)1)) {
            this.makestuff(this.badcube, mult * (System.Int32)75, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (float)-10, (float)10, (float)0, (float)0, (float)0);
        } else if ((System.Boolean)(this.randombadguy == (System.Int32)2))
            this.makestuff(this.banana, (System.Int32)20 * mult, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (float)-10, (float)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)3))
            this.makestuff(this.springy, mult * (System.Int32)75, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (float)-10, (float)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)4))
            this.makestuff(this.bart, mult * (System.Int32)75, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (float)(System.Int32)(-10), (float)(System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)5))
            this.makestuff(this.barley, mult * (System.Int32)75, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)6))
            this.makestuff(this.orbiter, mult * (System.Int32)75, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)7))
            this.makestuff(this.bigred, mult * (System.Int32)4, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)8)) {
            // Type 8 pairs the zapper swarm with mult nanosludge.
            this.makestuff(this.zapper, mult * (System.Int32)75, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
            this.makestuff(this.nanosludge, mult * (System.Int32)(0 + 1), (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        } else if ((System.Boolean)(this.randombadguy == (System.Int32)9))
            this.makestuff(this.springa, (System.Int32)20 * mult, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (7 + 2), (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)10))
            this.makestuff(this.asteroid, (System.Int32)10 * mult, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)11))
            this.makestuff(this.springc, (System.Int32)20 * mult, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)12))
            this.makestuff(this.nanosludge, 0 * mult, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        this.makestuff(this.bulk, (System.Int32)0, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        this.makestuff(this.smartbomb, 0 * mult, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        this.makestuff(this.mod3obj, (System.Int32)0, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
    }
    /// <summary>
    /// Spawns one random enemy batch at base counts, using the same type-to-prefab mapping and the
    /// same wave-17 range rule as dorandomsame. doopendemo uses it at demo start, and dowavereport
    /// uses it after each demo wave.
    /// </summary>
    public virtual void dorandom() {
        if ((System.Boolean)(gm.gwave == (System.Int32)17))
            this.randombadguy = (System.Int32)UnityEngine.Random.Range(1, 12);
        else
            this.randombadguy = (System.Int32)UnityEngine.Random.Range(1, 13);
        // Base counts: 75 for most types, 20 for banana, springa and springc, 10 for asteroid, and
        // 4 for bigred.
        if ((System.Boolean)(this.randombadguy == (System.Int32)1)) {
            this.makestuff(this.badcube, (System.Int32)75, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        } else if ((System.Boolean)(this.randombadguy == (System.Int32)2))
            this.makestuff(this.banana, (System.Int32)20, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (float)-10, (float)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)3))
            this.makestuff(this.springy, (System.Int32)75, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)4))
            this.makestuff(this.bart, (System.Int32)75, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)5))
            this.makestuff(this.barley, (System.Int32)75, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)6))
            this.makestuff(this.orbiter, (System.Int32)75, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)7))
            this.makestuff(this.bigred, (System.Int32)4, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)8)) {
            // Type 8 spawns the zapper swarm.
            this.makestuff(this.zapper, (System.Int32)75, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
            this.makestuff(this.springc, (System.Int32)0, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        } else if ((System.Boolean)(this.randombadguy == (System.Int32)9))
            this.makestuff(this.springa, (System.Int32)20, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (7 + 2), (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)10))
            this.makestuff(this.asteroid, (System.Int32)10, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)11))
            this.makestuff(this.springc, (System.Int32)20, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)12))
            this.makestuff(this.nanosludge, 0, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        this.makestuff(this.bulk, (System.Int32)0, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
    }
    /// <summary>
    /// Drops one random pickup batch, picked from 1 to 6 because the top bound is excluded, then
    /// always adds a fixed mix. A pick of 1 yields 6 health pickups here plus 2 from the fixed set,
    /// 8 in all.
    /// </summary>
    public virtual void dorandompowerup() {
        // The pick is stored in randombadguy, overwriting the enemy pick made earlier in the wave.
        this.randombadguy = (System.Int32)UnityEngine.Random.Range(1, 7);
        if ((System.Boolean)(this.randombadguy == (System.Int32)1))
            this.makestuff(this.healthup, (System.Int32)6, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)2))
            this.makestuff(this.mod2obj, (System.Int32)5, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)3))
            this.makestuff(this.weapon2, (System.Int32)3, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)4))
            this.makestuff(this.powerupshield, (System.Int32)2, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)5))
            this.makestuff(this.mod1obj, (System.Int32)3, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)6))
            this.makestuff(this.bulletshield, (System.Int32)2, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        else if ((System.Boolean)(this.randombadguy == (System.Int32)6))
            this.makestuff(this.smartbomb, 0, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        // This fixed set is spawned every wave regardless of the pick above: shields, all three
        // mods, bullet shields, health, one weapon2 and ten humanoids.
        this.makestuff(this.powerupshield, (System.Int32)2, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        this.makestuff(this.mod1obj, (System.Int32)3, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        this.makestuff(this.mod2obj, (System.Int32)5, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        this.makestuff(this.mod3obj, (System.Int32)4, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        this.makestuff(this.bulletshield, (System.Int32)2, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        this.makestuff(this.healthup, (System.Int32)2, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        this.makestuff(this.weapon2, (System.Int32)1, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        this.makestuff(this.humanoid1, (System.Int32)10, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
    }
    /// <summary>
    /// Resets run state for a new game and refreshes the score, chain and lives displays.
    /// resetweapons and resetcamera run before the displays are redrawn. Because it ends by setting
    /// gonextlevel, Update builds the first wave on the next frame.
    /// </summary>
    public virtual void reinitializevariables() {
        gm.gscore = (System.Int32)0;
        gm.glevelscore = (System.Int32)0;
        gm.gchainscore = (System.Int32)0;
        gm.glevelchain = (System.Int32)0;
        gm.glives = (System.Int32)3;
        gm.health = (float)16;
        gm.power = (float)80;
        gm.freemancount = (System.Int32)0;
        gm.bonusamount = (System.Int32)0;
        gm.shieldon = (System.Int32)0;
        gm.bulletshieldval = (System.Int32)0;
        gm.gbadguys = (System.Int32)0;
        gm.gdeadguys = (System.Int32)0;
        this.timer = (float)0;
        gm.speed = (float)1;
        this.bulletshieldobj.SetActive(false);
        this.demostuff.SetActive(false);
        this.demobackdrop.SetActive(false);
        this.resetweapons();
        this.resetcamera();
        this.tmscore.text = ("" + gm.gscore);
        this.dochain();
        this.updatemancount();
        // The egg script's healthcheck runs after health is back at 16.
        this.eggscript.healthcheck();
        gm.gonextlevel = (System.Int32)1;
    }
    /// <summary>
    /// Coroutine that starts the next wave. If the previous wave's report is on screen, it first
    /// waits 3 seconds of game time, so it stalls while timeScale is 0.
    /// </summary>
    public virtual System.Collections.IEnumerator buildwave() {
        if ((System.Boolean)this.wavereportmenu.activeSelf) {
            yield return new UnityEngine.WaitForSeconds((float)3);
            this.wavereportmenu.SetActive(false);
        }
        // The per-wave counters and the clock restart here, while gscore and glives carry over.
        ++gm.gwave;
        gm.gbadguys = (System.Int32)0;
        gm.gdeadguys = (System.Int32)0;
        gm.glevelscore = (System.Int32)0;
        gm.glevelchain = (System.Int32)0;
        gm.gchainscore = (System.Int32)0;
        gm.bonusamount = (System.Int32)0;
        this.timer = (float)0;
        // The banner shows the wave number and "Level n of 50".
        this.wavetext.SetActive(true);
        ((UnityEngine.TextMesh)this.wavetext.GetComponent<UnityEngine.TextMesh>()).text = ("Wave " + gm.gwave);
        this.wavetextdesc.SetActive(true);
        ((UnityEngine.TextMesh)this.wavetextdesc.GetComponent<UnityEngine.TextMesh>()).text = ("Level " + gm.gwave + " of 50");
        // The egg is placed at eggstart with its velocity cleared, so motion from the last wave
        // does not carry over.
        this.theegg.position = this.eggstart;
        ((UnityEngine.Rigidbody)this.theegg.GetComponent<UnityEngine.Rigidbody>()).velocity = UnityEngine.Vector3.zero;
        // The spawn effect comes from "explosionpool" at eggstart. droplight is started on this
        // component, so stoproutines also ends it.
        PathologicalGames.PoolManager.Pools[(System.String)"explosionpool"].Spawn(this.spawnblast, this.eggstart, UnityEngine.Quaternion.identity);
        this.StartCoroutine(this.eggscript.droplight());
        // The number of dead cubes is gwave mod 3: none on waves 3 and 6, one on wave 4, two on
        // wave 5. ypos lifts them by half their own height, because makestuff does not lift dead
        // cubes itself.
        this.makestuff(this.deadcube, (System.Int32)(gm.gwave % 3), (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, this.deadcube.localScale.y / (float)2, (float)0);
        // Swarm waves go to dorandomsame. Every other wave cycles through the list below.
        if ((System.Boolean)(gm.gwave == (System.Int32)17 || gm.gwave == (System.Int32)27 || gm.gwave == (System.Int32)37 || gm.gwave == (System.Int32)47))
            this.dorandomsame();
        else {
            // This list's order differs from the type numbers used by dorandom and dorandomsame.
            UnityEngine.Transform[] enemies = new UnityEngine.Transform[] { this.badcube, this.barley, this.banana, this.springy, this.bart, this.orbiter, this.springa, this.springb, this.springc, this.asteroid, this.nanosludge, this.bigred };
            // The type index is (gwave − 1) mod 12 and the count is 2 + gwave/2 in integer
            // division. Wave 1 gives 2 badcubes, and wave 14 gives 9 barley.
            this.makestuff(enemies[(System.Int32)((gm.gwave - 1) % enemies.Length)], (System.Int32)(2 + gm.gwave / 2), (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        }
        // Spawns one badcube when nothing raised gbadguys during the spawns above.
        if ((System.Boolean)(gm.gbadguys == (System.Int32)0))
            this.makestuff(this.badcube, (System.Int32)1, (System.Single)((System.Single)gm.worldx * -1), (System.Single)gm.worldx, (float)0, (float)0, (System.Int32)(-10), (System.Int32)10, (float)0, (float)0, (float)0);
        // Pickups are dropped after the enemies in every wave.
        this.dorandompowerup();
        // The wave clock starts only after all spawning is done.
        gm.galive = (System.Int32)1;
    }
    /// <summary>
    /// Closes a finished wave. In the demo it only spawns another random batch and returns, so the
    /// demo continues without reports or saved bests.
    /// </summary>
    public virtual void dowavereport() {
        if ((System.Boolean)(gm.opendemo == (System.Int32)1)) {
            this.dorandom();
            return;
        }
        // Stops the wave clock. Per-level bests are then kept in PlayerPrefs under keys ending in
        // the wave number.
        gm.galive = (System.Int32)0;
        System.String level = ("" + gm.gwave);
        // A higher level score is saved and also sent to that level's leaderboard.
        if ((System.Boolean)(gm.glevelscore > UnityEngine.PlayerPrefs.GetInt((System.String)("levelscore" + level)))) {
            UnityEngine.PlayerPrefs.SetInt((System.String)("levelscore" + level), (System.Int32)gm.glevelscore);
            this.dolevelscores((System.Int32)gm.gwave, (System.Int32)gm.glevelscore);
        }
        // GetFloat returns 0 for a missing key, so 0 counts as no time yet and the first time is
        // always saved. After that, only a lower time replaces it.
        if ((System.Boolean)(UnityEngine.PlayerPrefs.GetFloat((System.String)("leveltime" + level)) == (float)0 || this.timer < UnityEngine.PlayerPrefs.GetFloat((System.String)("leveltime" + level))))
            UnityEngine.PlayerPrefs.SetFloat((System.String)("leveltime" + level), (System.Single)this.timer);
        // The level chain is saved only when it beats the stored one.
        if ((System.Boolean)(gm.glevelchain > UnityEngine.PlayerPrefs.GetInt((System.String)("levelchain" + level))))
            UnityEngine.PlayerPrefs.SetInt((System.String)("levelchain" + level), (System.Int32)gm.glevelchain);
        // The report panel is filled with this wave's score, its clock to two decimals, its best
        // chain and the level number.
        this.wavereportmenu.SetActive(true);
        ((UnityEngine.TextMesh)this.reportlevelscoretext.GetComponent<UnityEngine.TextMesh>()).text = ("" + gm.glevelscore);
        ((UnityEngine.TextMesh)this.reportleveltimetext.GetComponent<UnityEngine.TextMesh>()).text = ((System.Single)this.timer).ToString((System.String)"f2");
        ((UnityEngine.TextMesh)this.reportlevelchaintext.GetComponent<UnityEngine.TextMesh>()).text = ("" + gm.glevelchain);
        ((UnityEngine.TextMesh)this.levelnumberreport.GetComponent<UnityEngine.TextMesh>()).text = ("Level " + level);
        // The rating is the level score as a percentage of the wave's reference. For example, wave
        // 2 with 2227 points gives 2227 / 4454 × 100 = 50.00%. gwave must lie between 1 and 100,
        // or the index is out of range.
        System.Single rating = (System.Single)gm.glevelscore / (System.Single)gm.ratingarray[(System.Int32)(gm.gwave - 1)] * (float)100;
        ((UnityEngine.TextMesh)this.ratinglevelreport.GetComponent<UnityEngine.TextMesh>()).text = (rating.ToString((System.String)"f2") + "%");
        // Counts one more wave survived this run and saves the count when it beats the stored
        // value.
        ++gm.gtough;
        if ((System.Boolean)(gm.gtough > UnityEngine.PlayerPrefs.GetInt((System.String)"gtough")))
            UnityEngine.PlayerPrefs.SetInt((System.String)"gtough", (System.Int32)gm.gtough);
        // Queues the next wave. buildwave then keeps this report on screen for 3 seconds.
        gm.gonextlevel = (System.Int32)1;
    }
    /// <summary>
    /// Coroutine for a lost life. It stops the clock, takes a life, redraws the lives, restores
    /// health to 16 and parks the egg below the ground, then waits 2 seconds of game time.
    /// </summary>
    public virtual System.Collections.IEnumerator wedied() {
        gm.galive = (System.Int32)0;
        --gm.glives;
        this.updatemancount();
        gm.health = (float)16;
        this.theegg.position = new UnityEngine.Vector3((float)0, (float)-10, (float)0);
        yield return new UnityEngine.WaitForSeconds((float)2);
        // In the demo the coroutine ends here and the egg stays parked.
        if ((System.Boolean)(gm.opendemo == (System.Int32)1))
            yield break;
        // With lives left, the egg returns to eggstart and play resumes. The wave clock continues
        // from where it stopped.
        if ((System.Boolean)(gm.glives > (System.Int32)0)) {
            this.theegg.position = this.eggstart;
            this.eggscript.healthcheck();
            gm.galive = (System.Int32)1;
        } else {
            // On the last life, the run's chain, tribble and wave-count records are saved when
            // they beat PlayerPrefs, and then gameover runs.
            if ((System.Boolean)(gm.glevelchain > gm.gchainleader))
                gm.gchainleader = (System.Int32)gm.glevelchain;
            if ((System.Boolean)(gm.gchainleader > UnityEngine.PlayerPrefs.GetInt((System.String)"gchainleader")))
                UnityEngine.PlayerPrefs.SetInt((System.String)"gchainleader", (System.Int32)gm.gchainleader);
            if ((System.Boolean)(gm.gtribbleleader > UnityEngine.PlayerPrefs.GetInt((System.String)"gtribbleleader")))
                UnityEngine.PlayerPrefs.SetInt((System.String)"gtribbleleader", (System.Int32)gm.gtribbleleader);
            if ((System.Boolean)(gm.gtough > UnityEngine.PlayerPrefs.GetInt((System.String)"gtough")))
                UnityEngine.PlayerPrefs.SetInt((System.String)"gtough", (System.Int32)gm.gtough);
            this.gameover();
        }
    }
    /// <summary>
    /// Starts the attract demo behind the start menu. It clears the playfield and HUD, shows the
    /// www, quit, earth and achievement items and the camera, bomb and jump buttons, and unfreezes
    /// time. It then puts the egg at eggstart with a pooled shield and spawns a random enemy batch
    /// before marking play as alive.
    /// </summary>
    public virtual void doopendemo() {
        gm.opendemo = (System.Int32)1;
        gm.galive = (System.Int32)0;
        this.destroyall();
        this.hidemenu();
        this.wavereportmenu.SetActive(false);
        this.startmenu.SetActive(true);
        this.www.SetActive(true);
        this.quittext.SetActive(true);
        this.earth.SetActive(true);
        this.googleachieve.SetActive(true);
        this.camerachange.SetActive(true);
        this.bomb.SetActive(true);
        this.jump.SetActive(true);
        this.demostuff.SetActive(true);
        this.demobackdrop.SetActive(true);
        UnityEngine.Time.timeScale = (float)1;
        gm.gbadguys = (System.Int32)0;
        gm.gdeadguys = (System.Int32)0;
        this.theegg.position = this.eggstart;
        ((UnityEngine.Rigidbody)this.theegg.GetComponent<UnityEngine.Rigidbody>()).velocity = UnityEngine.Vector3.zero;
        PathologicalGames.PoolManager.Pools[(System.String)"mainspawnpool"].Spawn(this.theshield, this.eggstart, UnityEngine.Quaternion.identity);
        gm.speed = (float)1;
        this.dorandom();
        gm.galive = (System.Int32)1;
    }
    /// <summary>
    /// Fills the weapon and mod defaults and the leaderboard and achievement ID lists, and clears
    /// the voice flags. doachieve and dolevelscores index these lists, so this has to run before
    /// either of them.
    /// </summary>
    public virtual void Main() {
        gm.weaponlist[(System.Int32)0] = (System.Int32)1;
        gm.weaponlist[(System.Int32)1] = (System.Int32)0;
        gm.weaponlist[(System.Int32)2] = (System.Int32)0;
        gm.weaponlist[(System.Int32)3] = (System.Int32)0;
        gm.mod1[(System.Int32)0] = (System.Int32)0;
        gm.mod1[(System.Int32)1] = (System.Int32)0;
        gm.mod1[(System.Int32)2] = (System.Int32)0;
        gm.mod1[(System.Int32)3] = (System.Int32)0;
        gm.mod2[(System.Int32)0] = (System.Int32)1;
        gm.mod2[(System.Int32)1] = (System.Int32)1;
        gm.mod2[(System.Int32)2] = (System.Int32)1;
        gm.mod2[(System.Int32)3] = (System.Int32)1;
        gm.mod3[(System.Int32)0] = (System.Int32)0;
        gm.mod3[(System.Int32)1] = (System.Int32)0;
        gm.mod3[(System.Int32)2] = (System.Int32)0;
        gm.mod3[(System.Int32)3] = (System.Int32)0;
        // Index 0 holds "0", so each level number from 1 to 50 is also its index.
        gm.levelleadercodes = new UnityScript.Lang.Array();
        UnityScript.Lang.Array str1 = gm.levelleadercodes;
        str1.Add((System.Object)"0");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_01");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_02");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_03");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_04");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_05");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_06");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_07");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_08");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_09");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_10");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_11");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_12");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_13");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_14");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_15");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_16");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_17");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_18");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_19");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_20");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_21");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_22");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_23");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_24");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_25");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_26");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_27");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_28");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_29");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_30");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_31");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_32");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_33");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_34");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_35");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_36");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_37");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_38");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_39");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_40");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_41");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_42");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_43");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_44");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_45");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_46");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_47");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_48");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_49");
        str1.Add((System.Object)"LEVEL_LEADERBOARD_ID_50");
        // Achievements 1 to 32 follow the filler at index 0. gameover uses numbers 22 to 28.
        gm.achievecodes = new UnityScript.Lang.Array();
        UnityScript.Lang.Array str2 = gm.achievecodes;
        str2.Add((System.Object)"0");
        str2.Add((System.Object)"ACHIEVEMENT_ID_01");
        str2.Add((System.Object)"ACHIEVEMENT_ID_02");
        str2.Add((System.Object)"ACHIEVEMENT_ID_03");
        str2.Add((System.Object)"ACHIEVEMENT_ID_04");
        str2.Add((System.Object)"ACHIEVEMENT_ID_05");
        str2.Add((System.Object)"ACHIEVEMENT_ID_06");
        str2.Add((System.Object)"ACHIEVEMENT_ID_07");
        str2.Add((System.Object)"ACHIEVEMENT_ID_08");
        str2.Add((System.Object)"ACHIEVEMENT_ID_09");
        str2.Add((System.Object)"ACHIEVEMENT_ID_10");
        str2.Add((System.Object)"ACHIEVEMENT_ID_11");
        str2.Add((System.Object)"ACHIEVEMENT_ID_12");
        str2.Add((System.Object)"ACHIEVEMENT_ID_13");
        str2.Add((System.Object)"ACHIEVEMENT_ID_14");
        str2.Add((System.Object)"ACHIEVEMENT_ID_15");
        str2.Add((System.Object)"ACHIEVEMENT_ID_16");
        str2.Add((System.Object)"ACHIEVEMENT_ID_17");
        str2.Add((System.Object)"ACHIEVEMENT_ID_18");
        str2.Add((System.Object)"ACHIEVEMENT_ID_19");
        str2.Add((System.Object)"ACHIEVEMENT_ID_20");
        str2.Add((System.Object)"ACHIEVEMENT_ID_21");
        str2.Add((System.Object)"ACHIEVEMENT_ID_22");
        str2.Add((System.Object)"ACHIEVEMENT_ID_23");
        str2.Add((System.Object)"ACHIEVEMENT_ID_24");
        str2.Add((System.Object)"ACHIEVEMENT_ID_25");
        str2.Add((System.Object)"ACHIEVEMENT_ID_26");
        str2.Add((System.Object)"ACHIEVEMENT_ID_27");
        str2.Add((System.Object)"ACHIEVEMENT_ID_28");
        str2.Add((System.Object)"ACHIEVEMENT_ID_29");
        str2.Add((System.Object)"ACHIEVEMENT_ID_30");
        str2.Add((System.Object)"ACHIEVEMENT_ID_31");
        str2.Add((System.Object)"ACHIEVEMENT_ID_32");
        // Clears all twenty voice flags.
        gm.voicelist[(System.Int32)0] = (System.Int32)0;
        gm.voicelist[(System.Int32)1] = (System.Int32)0;
        gm.voicelist[(System.Int32)2] = (System.Int32)0;
        gm.voicelist[(System.Int32)3] = (System.Int32)0;
        gm.voicelist[(System.Int32)4] = (System.Int32)0;
        gm.voicelist[(System.Int32)5] = (System.Int32)0;
        gm.voicelist[(System.Int32)6] = (System.Int32)0;
        gm.voicelist[(System.Int32)7] = (System.Int32)0;
        gm.voicelist[(System.Int32)8] = (System.Int32)0;
        gm.voicelist[(System.Int32)9] = (System.Int32)0;
        gm.voicelist[(System.Int32)10] = (System.Int32)0;
        gm.voicelist[(System.Int32)11] = (System.Int32)0;
        gm.voicelist[(System.Int32)12] = (System.Int32)0;
        gm.voicelist[(System.Int32)13] = (System.Int32)0;
        gm.voicelist[(System.Int32)14] = (System.Int32)0;
        gm.voicelist[(System.Int32)15] = (System.Int32)0;
        gm.voicelist[(System.Int32)16] = (System.Int32)0;
        gm.voicelist[(System.Int32)17] = (System.Int32)0;
        gm.voicelist[(System.Int32)18] = (System.Int32)0;
        gm.voicelist[(System.Int32)19] = (System.Int32)0;
    }
}
