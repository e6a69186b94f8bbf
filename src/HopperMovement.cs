using UnityEngine;

public class HopperMovement : MonoBehaviour {
	
	public Transform hopperen;
	public Transform skygge;
	public Transform hopperMedSki;
	public Transform CameraTarget;
	public GameObject animertHopper;
	
	// Disse to GameObjectene er der for at falling i lufta skal funke som fritt fall.
	// I stedet for at animasjonen snus rundt, som gjores med sprutets egen
	public GameObject maske;


	// Hele samla sett
	public Camera MainCam;

	// Sprut
	public ParticleEmitter sprut;
	public ParticleEmitter tuppsprut;

	// Hopper Sounds
	public AudioSource OvarennSound;
	public AudioSource SatsSound;
	public AudioSource AirSound;
	public AudioSource UnnarennSound;
	public AudioSource FallSound;
	public AudioSource WindSound;
	public AudioSource CrowdSound;
	public AudioSource DingDongSound;

	public Renderer RendererTilMaske;
	public Renderer RendererTilDressen;
	public Renderer RendererTilBriller;
	public Renderer RendererTilHjelm;
	public Renderer RendererTilHode;
	public Renderer RendererTilHanske;

	public Texture2D BodyTex0, 	BodyTex1, 	BodyTex2, 	BodyTex3, 	BodyTex4, 	BodyTex5, 	BodyTex6, 	BodyTex7, 	BodyTex8, 	BodyTex9, 	BodyTex10, 	BodyTex11;
	public Texture2D BodyTex12, BodyTex13,	BodyTex14,	BodyTex15,	BodyTex16,	BodyTex17,	BodyTex18;
	
	public Texture2D MaskTexRed;
	public Texture2D MaskTexBlack;
	
	public Texture2D BrilleTexLys1;
	public Texture2D BrilleTexLys2;
	public Texture2D BrilleTexMork1;
	public Texture2D BrilleTexMork2;
	public Texture2D BrilleTexUkr;
	public Texture2D HanskeTexLys; //hvit brikker
	public Texture2D HanskeTexMork; //rosa og grønn
	public Texture2D HanskeTexSvart; //lilla og rød
	public Texture2D HanskeTexRaud; //gul
	public Texture2D HanskeTexGul; //fjellende hvit
	
	public Texture2D HjelmTex0, 	HjelmTex1, 	HjelmTex2, 	HjelmTex3, 	HjelmTex4, 	HjelmTex5, 	HjelmTex6, 	HjelmTex7, 	HjelmTex8, 	HjelmTex9, 	HjelmTex10, 	HjelmTex11, 	HjelmTex12, 	HjelmTex13, 	HjelmTex14, 	HjelmTex15, 	HjelmTex16,	HjelmTex17,	HjelmTex18;
	public Texture2D HodeTex0,HodeTex1,HodeTex3,HodeTex4, HodeTex7,HodeTex9,HodeTex13,HodeTex14,HodeTex15,HodeTex16,HodeTex18;
	 
	
	Texture2D[] BodyTex;
	Texture2D[] HjelmTex;
	
	/// <summary>
	/// Each jumper holds its own copy of the hill curve.
	/// </summary>
	VikersundBakkekurve vb = new VikersundBakkekurve();
	
	float startX;
	/// <summary>
	/// Horizontal position along the hill, which the curve turns into a point.
	/// </summary>
	float x;//special variable that will tell a delegating vector where the jumper is going to go.
	float accY;
	float groundVelocity;	//sammenstillet fart
	float groundVelocityX;	//horisontell fartkomponent
	/// <summary>
	/// Both start at zero and stay there until the run sets them.
	/// </summary>
	float groundVelocityConstant = 0;
	float gvc = 0;
	float friksjon;
	float jumpLength = 0;
	float recordLength = 0;
	/// <summary>
	/// Takeoff is pressed, then finished; the two flags mark the two steps.
	/// </summary>
	bool satset = false;
	bool satsFerdig = false;
	float luftrot;
	float nedslagskvalitet;	
	/// <summary>
	/// Flags for the jumper falling forward or backward.
	/// </summary>
	bool panikk_fram = false;
	bool panikk_bak = false;
	float rotationZ;
	float inputRotationZ = 0;
	float luftmotstandskonstant;
	float fallrotasjonY;
	
	/// <summary>
	/// States are plain strings, so a typo in a name makes a new state instead of an error.
	/// </summary>
	string state;
	float stateTime;
	
	// Random poscameraOn
	int bomcampos;
	int slettecampos;
	
	bool sletteshow;
	
	
	// Use this for initialization
	void Start () {
		
	}
	
	/// <summary>
	/// Entering any state restarts its timer at zero.
	/// </summary>
	void SetState (string newState) {
		state = newState;
		stateTime = 0;
	}
	
	void UpdatePositionAlongCurve () {
	}
	
	void luftanim () {
	}
	void Update () {
	}
	
	void UpdatePositionInAir () {
	}
	
	void FixedUpdate () {
	}
	
	//////////////////////////////
	//// LUFTa ///////////////////
	///////////////////////////////
	
	void Reset () {
	}
	
	void dressup () {
	}
	
	void LetGo () {
	}

	//=========== Landing og Fall ==============="
	
	void Land (string landingstype) {
	}
	
	void Fall (string falltype) {
	}
 	
	void ToGround (string landingstype) {
	}
	
	void Jump () {
	}
	
	void LateJump () {
	}
	
	void PassiveJump () {
	}

	
	// ============= Luftsing og Bakketur ====================
	
	void ToAir () {
	}
}
