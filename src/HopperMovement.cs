/*
 * Runs one ski jump as a state machine on a string state. Reset puts the jumper at the top, a
 * press starts the inrun, and FixedUpdate moves the jumper along the VikersundBakkekurve curve. At
 * wJump the jumper takes off, and rotation input and wind shape the flight until it meets the
 * curve, giving a landing or a fall. Progress and results pass through static fields on
 * JumperInterfaceInterface.
 */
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
	 
	
	/// <summary>
	/// Filled in Start from the numbered fields; each array holds 19 textures, indexed 0–18 by
	/// country.
	/// </summary>
	Texture2D[] BodyTex;
	Texture2D[] HjelmTex;
	
	/// <summary>
	/// Start must call PrecalcLengthFromX before anything uses ae1 or precalcLength.
	/// </summary>
	VikersundBakkekurve vb = new VikersundBakkekurve();
	
	float startX;
	float x;//special variable that will tell a delegating vector where the jumper is going to go.
	float velocityY;
	float groundVelocity;	//sammenstillet fart
	float groundVelocityX;	//horisontell fartkomponent
	float groundVelocityConstant = 0;
	float gravity = 0;
	float friksjon;
	float jumpLength = 0;
	float recordLength = 0;
	bool satset = false;
	bool satsFerdig = false;
	float luftrot;
	float nedslagskvalitet;	
	bool panikk_fram = false;
	bool panikk_bak = false;
	float rotationZ;
	float inputRotationZ = 0;
	float luftmotstandskonstant;
	float fallrotasjonY;
	
	/// <summary>
	/// One of "top", "inrun", "air", "landed" or "fall"; only SetState changes it, which also
	/// restarts stateTime.
	/// </summary>
	string state;
	float stateTime;
	
	// Random poscameraOn
	int bomcampos;
	int slettecampos;
	
	bool sletteshow;
	
	
	// Use this for initialization
	void Start () {
		vb.PrecalcLengthFromX();
		BodyTex = new Texture2D[] { BodyTex0, BodyTex1, BodyTex2, BodyTex3, BodyTex4, BodyTex5, BodyTex6, BodyTex7, BodyTex8, BodyTex9, BodyTex10, BodyTex11, BodyTex12, BodyTex13, BodyTex14, BodyTex15, BodyTex16, BodyTex17, BodyTex18 };
		HjelmTex = new Texture2D[] { HjelmTex0, HjelmTex1, HjelmTex2, HjelmTex3, HjelmTex4, HjelmTex5, HjelmTex6, HjelmTex7, HjelmTex8, HjelmTex9, HjelmTex10, HjelmTex11, HjelmTex12, HjelmTex13, HjelmTex14, HjelmTex15, HjelmTex16, HjelmTex17, HjelmTex18 };
		startX = hopperen.position.x;
		Reset();
	}
	
	void SetState (string newState) {
		state = newState;
		stateTime = 0;
	}
	
	void UpdatePositionAlongCurve () {
		// The direction of travel is taken from the curve between x and x + 0.1 and scaled to
		// length 1; PointAtX on ae1 reaches later segments through the chain.
		Vector2 here = vb.ae1.PointAtX(x), along = vb.ae1.PointAtX(x + 0.1f) - here;
		along = along / along.magnitude;
		// Sped up by the slope, slowed by friction.
		groundVelocity = Mathf.Max(0, groundVelocity + (-along.y * groundVelocityConstant - friksjon * groundVelocity) * Time.deltaTime);
		groundVelocityX = groundVelocity * along.x;
		// Movement stops at wEnd, the end of the last segment.
		x = Mathf.Min(x + groundVelocityX * Time.deltaTime, vb.wEnd);
		hopperen.position = new Vector3(x, vb.ae1.PointAtX(x).y, hopperen.position.z);
	}
	
	void luftanim () {
		hopperMedSki.rotation = Quaternion.AngleAxis(-rotationZ, Vector3.forward);
		if (rotationZ > 35) panikk_fram = true;
		if (rotationZ < -35) panikk_bak = true;
	}
	void Update () {
		// Reset clears pleaseReset itself, so one request resets once.
		if (JumperInterfaceInterface.pleaseReset) Reset();
		JumperInterfaceInterface.isAcceptingRotationInput = state == "air";
		if (state == "air") inputRotationZ = Input.GetAxis("Horizontal");
		// Everything below reacts only on the frame the left button went down.
		if (!Input.GetMouseButtonDown(0)) return;
		if (state == "top" && JumperInterfaceInterface.isReadyToStart) {
			LetGo();
		} else if (state == "inrun" && !satset) {
			// The nearer the edge the takeoff is pressed, the stronger the push.
			satset = true;
			// With wJump 210, a press at x = 200 gives 12 × (1 − 10/25) = 7.2, a press at the edge
			// gives 12, and a press at 185 or earlier gives 0. The value is only stored here; Jump
			// uses it when x reaches wJump.
			velocityY = 12 * Mathf.Clamp01(1 - (vb.wJump - x) / 25);
		} else if (state == "air") {
			// Without a finished takeoff, a press in the first 0.2 s of flight counts as a late
			// takeoff. Any other press in the air asks for a telemark landing.
			if (!satsFerdig && stateTime < 0.2f) LateJump();
			else JumperInterfaceInterface.isReadyToLand = true;
		}
	}
	
	void UpdatePositionInAir () {
		rotationZ += inputRotationZ * 60 * Time.deltaTime;
		luftanim();
		float speed = Mathf.Sqrt(groundVelocityX * groundVelocityX + velocityY * velocityY);
		// Lift grows with speed squared plus wind and fades linearly to 0 at 45 degrees tilt
		// either way. At speed 30, no wind and rotationZ 22.5 it is (9 + 0) × 0.5 = 4.5, against
		// gravity 30.
		float lift = (0.01f * speed * speed + WindMaker.wind) * Mathf.Max(0, 1 - Mathf.Abs(rotationZ) / 45);
		groundVelocityX -= luftmotstandskonstant * speed * groundVelocityX * Time.deltaTime;
		velocityY += (lift - gravity - luftmotstandskonstant * speed * velocityY) * Time.deltaTime;
		x += groundVelocityX * Time.deltaTime;
		hopperen.position = new Vector3(x, hopperen.position.y + velocityY * Time.deltaTime, hopperen.position.z);
		if (hopperen.position.y <= vb.ae1.PointAtX(x).y) ToGround(JumperInterfaceInterface.isReadyToLand ? "telemark" : "parallel");
	}
	
	void FixedUpdate () {
		stateTime += Time.deltaTime;
		if (state == "air") {
			UpdatePositionInAir();
		} else if (groundVelocity > 0) {
			UpdatePositionAlongCurve();
			// After landing or a fall, sliding slower than 0.5 ends the run and the spray.
			if (state != "inrun" && groundVelocity < 0.5f) {
				groundVelocity = 0;
				sprut.emit = false;
			}
		}
		if (state == "inrun") {
			JumperInterfaceInterface.jumpSpeed = groundVelocity * 3.6f;
			JumperInterfaceInterface.showJumpSpeed = true;
			JumperInterfaceInterface.isReadyToJump = x > vb.wJump - 25;
			// Takeoff happens on the first step with x at or past wJump, and satset picks an
			// active or passive takeoff. The switch to "air" keeps this from running again.
			if (x >= vb.wJump && satset) Jump();
			else if (x >= vb.wJump) PassiveJump();
		}
	}
	
	//////////////////////////////
	//// LUFTa ///////////////////
	///////////////////////////////
	
	void Reset () {
		x = startX;
		SetState("top");
		groundVelocity = groundVelocityX = velocityY = rotationZ = inputRotationZ = 0;
		satset = satsFerdig = panikk_fram = panikk_bak = false;
		hopperen.position = new Vector3(x, vb.ae1.PointAtX(x).y, hopperen.position.z);
		hopperMedSki.rotation = Quaternion.AngleAxis(0, Vector3.forward);
		JumperInterfaceInterface.isReadyToJump = JumperInterfaceInterface.isReadyToLand = JumperInterfaceInterface.showJumpSpeed = false;
		JumperInterfaceInterface.showSatsComment = JumperInterfaceInterface.jumpLengthStyleAndScoreIsReady = JumperInterfaceInterface.pleaseReset = false;
		DingDongSound.Play();
		dressup();
	}
	
	void dressup () {
		// country must lie in 0–18 to index the texture arrays.
		RendererTilDressen.material.mainTexture = BodyTex[JumperInterfaceInterface.country];
		RendererTilHjelm.material.mainTexture = HjelmTex[JumperInterfaceInterface.country];
	}
	
	void LetGo () {
		SetState("inrun");
		// The curve's units are not metres: the push along the slope and the flight's gravity are its own.
		groundVelocity = 1;
		groundVelocityConstant = 170;
		gravity = 30;
		friksjon = 0.05f;
		luftmotstandskonstant = 0.002f;
		sprut.emit = true;
		OvarennSound.Play();
	}

	//=========== Landing og Fall ==============="
	
	void Land (string landingstype) {
		SetState("landed");
		UnnarennSound.Play();
		CrowdSound.Play();
		// A telemark landing adds 1.5 to the style base before the judges' marks are drawn.
		JumperInterfaceInterface.sendResult(jumpLength, landingstype == "telemark" ? nedslagskvalitet + 1.5f : nedslagskvalitet, false);
	}
	
	void Fall (string falltype) {
		SetState("fall");
		FallSound.Play();
		fallrotasjonY = falltype == "fram" ? -90 : 90;
		hopperMedSki.rotation = Quaternion.AngleAxis(fallrotasjonY, Vector3.forward);
		JumperInterfaceInterface.sendResult(jumpLength, nedslagskvalitet, true);
	}
 	
	void ToGround (string landingstype) {
		// Needs wInrun ≤ x < wEnd so that i and i + 1 both index precalcLength. For x = 290.3 the
		// length is 30% of the way from entry 290 to 291. Entry 290 sits at wK195 and is scaled to
		// 195, and the result is rounded to the nearest 0.5.
		int i = (int)(x - vb.wInrun);
		jumpLength = Mathf.Round(Mathf.Lerp(vb.precalcLength[i], vb.precalcLength[i + 1], x - vb.wInrun - i) * 2) / 2;
		recordLength = Mathf.Max(recordLength, jumpLength);
		// Style base is 17 minus a tenth of the tilt, so rotationZ −20 gives 15.
		nedslagskvalitet = 17 - Mathf.Abs(rotationZ) / 10;
		// Only the horizontal flight speed carries into the outrun, where the slope no longer
		// pushes and friction 1 brakes.
		groundVelocity = groundVelocityX;
		groundVelocityConstant = 0;
		friksjon = 1;
		sprut.emit = tuppsprut.emit = true;
		// Any panic flag set during flight turns the touchdown into a fall, whatever the landing
		// type.
		if (panikk_fram || panikk_bak) Fall(panikk_fram ? "fram" : "bak");
		else Land(landingstype);
	}
	
	void Jump () {
		satsFerdig = true;
		// Since velocityY = 12 × (1 − d/25) for a press d units before the edge, "Perfekt" needs d
		// under about 4.2 and "God" under about 14.6.
		JumperInterfaceInterface.satsComment = velocityY > 10 ? "Perfekt sats!" : velocityY > 5 ? "God sats" : "Tidlig sats";
		SatsSound.Play();
		ToAir();
	}
	
	void LateJump () {
		satsFerdig = true;
		velocityY = 4;
		JumperInterfaceInterface.satsComment = "Sen sats";
		SatsSound.Play();
		ToAir();
	}
	
	void PassiveJump () {
		JumperInterfaceInterface.satsComment = "Ingen sats";
		ToAir();
	}

	
	// ============= Luftsing og Bakketur ====================
	
	void ToAir () {
		SetState("air");
		JumperInterfaceInterface.showSatsComment = true;
		JumperInterfaceInterface.isReadyToJump = false;
		sprut.emit = false;
		AirSound.Play();
		WindSound.Play();
	}
}
