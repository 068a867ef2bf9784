/*
 * Draws an endless slideshow of stereo picture pairs in a 1200×600 window. Each picture is traced
 * by a chain of ten rotating arms, each arm mounted on the end of the one before. Main starts the
 * runtime units once through InitModule and then hands control to DrawFigures, which never
 * returns. All state is kept in public static fields. Each pass picks arm radii, speeds and start
 * phases, rescales the radii so the chain stays inside its half, steps N from 0 to K drawing the
 * short segment each chosen joint moves per step, then captions the pair and waits. The layout
 * number LL decides which joints are traced, which are joined by chords, and the colours.
 */
using System;

namespace d.SeraphsRhythmicsDEMO1200x600d
{
	public class Program
	{
		/// <summary>
		/// Its only use in this file is the by-reference call to TextFileInit at the start of Main.
		/// </summary>
		public static PABCSystem.Text F;
		
		public static float R;
		
		public static float W;
		
		public static float E;
		
		/// <summary>
		/// Centre x of the left picture, 300. The window width (4*XL), the divider (2*XL) and both
		/// title positions are multiples of its rounded value, so changing it rescales most of the
		/// layout.
		/// </summary>
		public static double XL;
		
		/// <summary>
		/// Centre y of the left picture. The window and frame height are twice its rounded value,
		/// so a picture can extend YL pixels above and below its centre.
		/// </summary>
		public static double YL;
		
		/// <summary>
		/// Centre x of the right picture, 900. It is assigned as its own number, not derived from
		/// XL. The 600-pixel gap between XR and XL is what places the right chain in the right
		/// half, so the two must be changed together.
		/// </summary>
		public static double XR;
		
		public static double YR;
		
		/// <summary>
		/// Vertical origin of the left chain's first arm, YL minus DK, recomputed at the start of
		/// each pass. YRN is the matching origin for the right chain. Both chains share their
		/// vertical geometry, so every right joint has the same y as its left partner.
		/// </summary>
		public static double YLN;
		
		public static double YRN;
		
		/// <summary>
		/// Offset subtracted from YL and YR to give the chain origins YLN and YRN. DrawFigures
		/// reads it but does not assign it.
		/// </summary>
		public static double DK;
		
		/// <summary>
		/// Half of the step count K, round(pi*D): 141 when D is 45 and 110 when D is 35. It scales
		/// the 0 to 2000 phase settings P1..P10 into the step offsets F1..F10.
		/// </summary>
		public static double P;
		
		/// <summary>
		/// Layout number, 2 to 54, chosen only in the fully random branch and kept through
		/// fixed-speed passes. It selects how many arms the radius fitting scales, the pen width,
		/// D, which joints are traced, which pairs are joined by chords, and the colours.
		/// </summary>
		public static double LL;
		
		/// <summary>
		/// Steps per radian for an arm of speed 1. Each pass leaves D at 35 or 45. K and P are both
		/// derived from D, so a smaller D draws fewer steps and turns every arm further per step,
		/// while the number of turns per drawing stays the same.
		/// </summary>
		public static double D;
		
		public static double CC;
		
		/// <summary>
		/// Multiplier for the wobble divisors SB1..SB10. It is set to 10 only in the fully random
		/// branch, and the fixed-speed branches reuse that value.
		/// </summary>
		public static double Z;
		
		public static double QQQ;
		
		public static double XX;
		
		public static double YY;
		
		public const double M1 = 1d;
		
		public const double M2 = 1d;
		
		public const double M3 = 1d;
		
		public const double M4 = 1d;
		
		public const double M5 = 1d;
		
		public const double M6 = 1d;
		
		public const double M7 = 1d;
		
		public const double M8 = 1d;
		
		public const double M9 = 1d;
		
		public const double M10 = 1d;
		
		public const double M11 = 1d;
		
		public const double M12 = 1d;
		
		public const double M13 = 1d;
		
		public const double M14 = 1d;
		
		public const double M15 = 1d;
		
		public const double M16 = 1d;
		
		public const double M17 = 1d;
		
		public const double M18 = 1d;
		
		public const double M19 = 1d;
		
		public const double M20 = 1d;
		
		public const double M21 = 4d;
		
		public const double M22 = 4d;
		
		public const double M23 = 3d;
		
		public const double M24 = 3d;
		
		public const double M25 = 3d;
		
		public const double M26 = 2d;
		
		public const double M27 = 2d;
		
		public const double M28 = 2d;
		
		public const double M29 = 2d;
		
		public const double M30 = 1d;
		
		public const double M31 = 1d;
		
		public const double M32 = 1d;
		
		public const double M33 = 1d;
		
		public const double M34 = 1d;
		
		public const double M35 = 1d;
		
		public const double M36 = 1d;
		
		public const double M37 = 1d;
		
		public const double M38 = 1d;
		
		public const double M39 = 1d;
		
		public const double M40 = 1d;
		
		public const double M41 = 4d;
		
		public const double M42 = 4d;
		
		public const double M43 = 3d;
		
		public const double M44 = 3d;
		
		public const double M45 = 3d;
		
		public const double M46 = 2d;
		
		public const double M47 = 2d;
		
		public const double M48 = 2d;
		
		public const double M49 = 2d;
		
		public static double SBX1;
		
		public static double SBX2;
		
		public static double SBX3;
		
		public static double SBX4;
		
		public static double SBX5;
		
		public static double SBX6;
		
		public static double SBX7;
		
		public static double SBX8;
		
		public static double SBX9;
		
		public static double SBX10;
		
		public static double SBY1;
		
		public static double SBY2;
		
		public static double SBY3;
		
		public static double SBY4;
		
		public static double SBY5;
		
		public static double SBY6;
		
		public static double SBY7;
		
		public static double SBY8;
		
		public static double SBY9;
		
		public static double SBY10;
		
		/// <summary>
		/// Wobble divisors for arms 1 to 10, recomputed each pass as a multiple of Z. A larger SB_i
		/// gives a smaller left/right difference for that arm. The wobble of arm i has size
		/// sqrt(2)*|R_i|/SB_i.
		/// </summary>
		public static double SB1;
		
		public static double SB2;
		
		public static double SB3;
		
		public static double SB4;
		
		public static double SB5;
		
		public static double SB6;
		
		public static double SB7;
		
		public static double SB8;
		
		public static double SB9;
		
		public static double SB10;
		
		public static double SB11;
		
		public static double SB12;
		
		public static double SB13;
		
		public static double SB14;
		
		public static double SB15;
		
		public static double SB16;
		
		public static double SB17;
		
		public static double SB18;
		
		public static double SB19;
		
		public static double SB20;
		
		public static double SB21;
		
		public static double SB22;
		
		public static double SB23;
		
		public static double SB24;
		
		public static double SB25;
		
		public static double SB26;
		
		public static double SB27;
		
		public static double SB28;
		
		public static double SB29;
		
		public static double SB30;
		
		public static double SB31;
		
		public static double SB32;
		
		public static double SB33;
		
		public static double SB34;
		
		public static double SB35;
		
		public static double SB36;
		
		public static double SB37;
		
		public static double SB38;
		
		public static double SB39;
		
		/// <summary>
		/// Speed signs used by the random branch, +1 for odd arms and -1 for even arms. Each DZ_i
		/// there is a positive random count times W_i, so neighbouring arms turn in opposite
		/// directions.
		/// </summary>
		public static double W1;
		
		public static double W2;
		
		public static double W3;
		
		public static double W4;
		
		public static double W5;
		
		public static double W6;
		
		public static double W7;
		
		public static double W8;
		
		public static double W9;
		
		public static double W10;
		
		/// <summary>
		/// Sign of each radius in the random branch, +1 or -1, taken from EC_i. A negative radius
		/// points the arm down at angle 0 instead of up, which is half a turn ahead of a positive
		/// one.
		/// </summary>
		public static double WC1;
		
		public static double WC2;
		
		public static double WC3;
		
		public static double WC4;
		
		public static double WC5;
		
		public static double WC6;
		
		public static double WC7;
		
		public static double WC8;
		
		public static double WC9;
		
		public static double WC10;
		
		public static double E1;
		
		public static double E2;
		
		public static double E3;
		
		public static double E4;
		
		public static double E5;
		
		public static double E6;
		
		public static double E7;
		
		public static double E8;
		
		public static double E9;
		
		public static double E10;
		
		/// <summary>
		/// Per-arm coin for the radius sign: 2 gives WC_i = +1 and 1 gives WC_i = -1. RF decides
		/// for each arm whether the coin is fixed or drawn with Random(1, 2).
		/// </summary>
		public static double EC1;
		
		public static double EC2;
		
		public static double EC3;
		
		public static double EC4;
		
		public static double EC5;
		
		public static double EC6;
		
		public static double EC7;
		
		public static double EC8;
		
		public static double EC9;
		
		public static double EC10;
		
		public static double KK;
		
		/// <summary>
		/// Signed arm lengths in pixels. Each pass picks new values and the fitting loops rescale
		/// them in place. After fitting they hold the lengths the arms are drawn with, which are
		/// also the values turned into the TR strings.
		/// </summary>
		public static double R1;
		
		public static double R2;
		
		public static double R3;
		
		public static double R4;
		
		public static double R5;
		
		public static double R6;
		
		public static double R7;
		
		public static double R8;
		
		public static double R9;
		
		public static double R10;
		
		/// <summary>
		/// Signed speed of each arm in whole turns per drawing. Arm i's angle grows by DZ_i/D
		/// radians per step. The sign sets the turning direction on screen: positive is
		/// counterclockwise for a positive radius.
		/// </summary>
		public static double DZ1;
		
		public static double DZ2;
		
		public static double DZ3;
		
		public static double DZ4;
		
		public static double DZ5;
		
		public static double DZ6;
		
		public static double DZ7;
		
		public static double DZ8;
		
		public static double DZ9;
		
		public static double DZ10;
		
		/// <summary>
		/// Start phase settings, 0 to 2000 per arm. They are all zero unless RD draws random phases
		/// for the pass. F1..F10 convert them into step offsets.
		/// </summary>
		public static double P1;
		
		public static double P2;
		
		public static double P3;
		
		public static double P4;
		
		public static double P5;
		
		public static double P6;
		
		public static double P7;
		
		public static double P8;
		
		public static double P9;
		
		public static double P10;
		
		public static double VVV;
		
		/// <summary>
		/// Step offsets added to N in each arm's angle, round(P*P_i/2000), so each lies between 0
		/// and P.
		/// </summary>
		public static double F1;
		
		public static double F2;
		
		public static double F3;
		
		public static double F4;
		
		public static double F5;
		
		public static double F6;
		
		public static double F7;
		
		public static double F8;
		
		public static double F9;
		
		public static double F10;
		
		/// <summary>
		/// Scratch absolute values of R1..R10. The fitting loops sum these to measure the chain's
		/// reach, while the signs of the real radii stay unchanged.
		/// </summary>
		public static double RR1;
		
		public static double RR2;
		
		public static double RR3;
		
		public static double RR4;
		
		public static double RR5;
		
		public static double RR6;
		
		public static double RR7;
		
		public static double RR8;
		
		public static double RR9;
		
		public static double RR10;
		
		/// <summary>
		/// Steps per radian for each arm, D/DZ_i. Its sign follows DZ_i. The drawing loop divides
		/// (N + F_i) by it to get the arm angle, so a negative Z_i makes the angle fall as N rises.
		/// </summary>
		public static double Z1;
		
		public static double Z2;
		
		public static double Z3;
		
		public static double Z4;
		
		public static double Z5;
		
		public static double Z6;
		
		public static double Z7;
		
		public static double Z8;
		
		public static double Z9;
		
		public static double Z10;
		
		/// <summary>
		/// Target reach for the fitted arms: the sum of their absolute radii is brought to at most
		/// this value. DrawFigures sets it to 300 before the slideshow loop starts.
		/// </summary>
		public static double RR;
		
		public static double EK;
		
		/// <summary>
		/// Current joint positions of the left chain at step N. Joint i is the end of arm i, and
		/// joint 10 is the far end of the chain. The XR, YL and YR series hold the same joints for
		/// the right chain and for y.
		/// </summary>
		public static double XL1;
		
		public static double XL2;
		
		public static double XL3;
		
		public static double XL4;
		
		public static double XL5;
		
		public static double XL6;
		
		public static double XL7;
		
		public static double XL8;
		
		public static double XL9;
		
		public static double XL10;
		
		public static double XR1;
		
		public static double XR2;
		
		public static double XR3;
		
		public static double XR4;
		
		public static double XR5;
		
		public static double XR6;
		
		public static double XR7;
		
		public static double XR8;
		
		public static double XR9;
		
		public static double XR10;
		
		public static double YL1;
		
		public static double YL2;
		
		public static double YL3;
		
		public static double YL4;
		
		public static double YL5;
		
		public static double YL6;
		
		public static double YL7;
		
		public static double YL8;
		
		public static double YL9;
		
		public static double YL10;
		
		public static double YR1;
		
		public static double YR2;
		
		public static double YR3;
		
		public static double YR4;
		
		public static double YR5;
		
		public static double YR6;
		
		public static double YR7;
		
		public static double YR8;
		
		public static double YR9;
		
		public static double YR10;
		
		/// <summary>
		/// The same joints one step later, at N+1. A traced slot draws from a joint here to its
		/// partner without the A, which gives one short segment per step.
		/// </summary>
		public static double XL1A;
		
		public static double XL2A;
		
		public static double XL3A;
		
		public static double XL4A;
		
		public static double XL5A;
		
		public static double XL6A;
		
		public static double XL7A;
		
		public static double XL8A;
		
		public static double XL9A;
		
		public static double XL10A;
		
		public static double XR1A;
		
		public static double XR2A;
		
		public static double XR3A;
		
		public static double XR4A;
		
		public static double XR5A;
		
		public static double XR6A;
		
		public static double XR7A;
		
		public static double XR8A;
		
		public static double XR9A;
		
		public static double XR10A;
		
		public static double YL1A;
		
		public static double YL2A;
		
		public static double YL3A;
		
		public static double YL4A;
		
		public static double YL5A;
		
		public static double YL6A;
		
		public static double YL7A;
		
		public static double YL8A;
		
		public static double YL9A;
		
		public static double YL10A;
		
		public static double YR1A;
		
		public static double YR2A;
		
		public static double YR3A;
		
		public static double YR4A;
		
		public static double YR5A;
		
		public static double YR6A;
		
		public static double YR7A;
		
		public static double YR8A;
		
		public static double YR9A;
		
		public static double YR10A;
		
		/// <summary>
		/// Plot slots filled from the joints according to LL. Slots 1 to 3 each hold a traced joint
		/// at N and, in the A copy, at N+1. Slots 4 to 9 are used in pairs, 4–5, 6–7 and 8–9, each
		/// pair being the two ends of a chord drawn at step N only.
		/// </summary>
		public static double XLL1;
		
		public static double YLL1;
		
		public static double XLL1A;
		
		public static double YLL1A;
		
		public static double XLL2;
		
		public static double YLL2;
		
		public static double XLL2A;
		
		public static double YLL2A;
		
		public static double XLL3;
		
		public static double YLL3;
		
		public static double XLL3A;
		
		public static double YLL3A;
		
		public static double XLL4;
		
		public static double YLL4;
		
		public static double XLL4A;
		
		public static double YLL4A;
		
		public static double XLL5;
		
		public static double YLL5;
		
		public static double XLLA5;
		
		public static double YLL5A;
		
		public static double XLL6;
		
		public static double YLL6;
		
		public static double XLLA6;
		
		public static double YLL6A;
		
		public static double XLL7;
		
		public static double YLL7;
		
		public static double XLL7A;
		
		public static double YLL7A;
		
		public static double XLL8;
		
		public static double YLL8;
		
		public static double XLL8A;
		
		public static double YLL8A;
		
		public static double XLL9;
		
		public static double YLL9;
		
		public static double XLLA9;
		
		public static double YLL9A;
		
		public static double XLL10;
		
		public static double YLL10;
		
		public static double XLLA10;
		
		public static double YLL10A;
		
		/// <summary>
		/// Right-picture copies of the plot slots. They are filled from the XR/YR joints in the
		/// same statements that fill the left slots, so both pictures always plot the same joints.
		/// </summary>
		public static double XRR1;
		
		public static double YRR1;
		
		public static double XRR1A;
		
		public static double YRR1A;
		
		public static double XRR2;
		
		public static double YRR2;
		
		public static double XRR2A;
		
		public static double YRR2A;
		
		public static double XRR3;
		
		public static double YRR3;
		
		public static double XRR3A;
		
		public static double YRR3A;
		
		public static double XRR4;
		
		public static double YRR4;
		
		public static double XRR4A;
		
		public static double YRR4A;
		
		public static double XRR5;
		
		public static double YRR5;
		
		public static double XRRA5;
		
		public static double YRR5A;
		
		public static double XRR6;
		
		public static double YRR6;
		
		public static double XRRA6;
		
		public static double YRR6A;
		
		public static double XRR7;
		
		public static double YRR7;
		
		public static double XRR7A;
		
		public static double YRR7A;
		
		public static double XRR8;
		
		public static double YRR8;
		
		public static double XRR8A;
		
		public static double YRR8A;
		
		public static double XRR9;
		
		public static double YRR9;
		
		public static double XRRA9;
		
		public static double YRR9A;
		
		public static double XRR10;
		
		public static double YRR10;
		
		public static double XRRA10;
		
		public static double YRR10A;
		
		/// <summary>
		/// Decimal text of each rounded arm speed. It is rebuilt on every drawing step together
		/// with the TR (radius), TP (phase setting) and TLL (layout) strings.
		/// </summary>
		public static string TDZ1;
		
		public static string TDZ2;
		
		public static string TDZ3;
		
		public static string TDZ4;
		
		public static string TDZ5;
		
		public static string TDZ6;
		
		public static string TDZ7;
		
		public static string TDZ8;
		
		public static string TDZ9;
		
		public static string TDZ10;
		
		public static string TR1;
		
		public static string TR2;
		
		public static string TR3;
		
		public static string TR4;
		
		public static string TR5;
		
		public static string TR6;
		
		public static string TG;
		
		public static string TR7;
		
		public static string TR8;
		
		public static string TR9;
		
		public static string TR10;
		
		public static string TP1;
		
		public static string TP2;
		
		public static string TP3;
		
		public static string TP4;
		
		public static string TP5;
		
		public static string TP6;
		
		public static string TP7;
		
		public static string TP8;
		
		public static string TP9;
		
		public static string TP10;
		
		public static string TLL;
		
		public static string nomer;
		
		public static string nom;
		
		public static string QQ;
		
		public static string C;
		
		/// <summary>
		/// Selects the parameter branch for the next pass. It starts at 0, so the first pass is
		/// fully random. After each pass it becomes Random(1, 5): 2 and 4 select the fixed speed
		/// tables, and 1, 3 and 5 select the random branch.
		/// </summary>
		public static short ZC;
		
		/// <summary>
		/// Drawn per pass from 1 to 5. Only the value 3 gives the arms random start phases.
		/// </summary>
		public static short RD;
		
		/// <summary>
		/// Drawn from 1 to 5 on each random pass. The value 2 switches the radius signs to the
		/// mixed pattern: random signs on arms 1 to 9 and a negative arm 10.
		/// </summary>
		public static short RF;
		
		/// <summary>
		/// Step counter of the drawing loop, running 0 to K. As a short it can hold up to 32767,
		/// far above the K values reached here (220 or 283).
		/// </summary>
		public static short N;
		
		/// <summary>
		/// Pause in milliseconds before each drawing step.
		/// </summary>
		public static short S;
		
		/// <summary>
		/// Last step of a drawing, round(2*pi*D): 283 for D = 45 and 220 for D = 35.
		/// </summary>
		public static short K;
		
		public static short KA;
		
		/// <summary>
		/// Screen position of the window's top-left corner. Both WT and WL are 0 and are reapplied
		/// on every pass.
		/// </summary>
		public static short WT;
		
		public static short WL;
		
		public static short ZZZ;
		
		/// <summary>
		/// Pen width: 3 for layouts 2 to 10 and 1 for every other layout. It is set once per pass
		/// and reapplied on each step.
		/// </summary>
		public static short H;
		
		public static short G;
		
		public static int Q;
		
		public static object[] Reserved1;

		public static object[] Reserved2;

		public static object[] Reserved3;

		public static object[] Reserved4;
		
		/// <summary>
		/// InitModule sets this before calling any unit initialiser, so a second or nested call
		/// returns without repeating the setup.
		/// </summary>
		public static bool initialized;
		
		[STAThread]
		public static void Main()
		{
			// DrawFigures loops forever, so the process stays in the slideshow until the window is
			// closed.
			InitModule();
			// F is passed by reference, so the initialiser works on this static field itself
			// rather than on a copy.
			PABCSystem.PABCSystem.TextFileInit(ref F);
			// Every string field gets a non-null starting value before drawing begins. The drawing
			// loop later overwrites the TDZ, TR, TP and TLL strings on every step, and the rest
			// keep the empty string.
			TDZ1 = "";
			TDZ2 = "";
			TDZ3 = "";
			TDZ4 = "";
			TDZ5 = "";
			TDZ6 = "";
			TDZ7 = "";
			TDZ8 = "";
			TDZ9 = "";
			TDZ10 = "";
			TR1 = "";
			TR2 = "";
			TR3 = "";
			TR4 = "";
			TR5 = "";
			TR6 = "";
			TG = "";
			TR7 = "";
			TR8 = "";
			TR9 = "";
			TR10 = "";
			TP1 = "";
			TP2 = "";
			TP3 = "";
			TP4 = "";
			TP5 = "";
			TP6 = "";
			TP7 = "";
			TP8 = "";
			TP9 = "";
			TP10 = "";
			TLL = "";
			nomer = "";
			nom = "";
			QQ = "";
			C = "";
			Q = 0;
			DrawFigures();
			GraphUnit.FinalizeModule();
			SystemUnit.FinalizeModule();
		}
		
		public static void InitModule()
		{
			// Runs the setup only once, however many times this is called.
			if (!initialized)
			{
				initialized = true;
				// The flag is already set when this runs. The runtime is told the program is not a
				// console application before the system, helper and graphics units are
				// initialised, in that order.
				PABCSystem.PABCSystem.IsConsoleApplication = false;
				SystemUnit.InitModule();
				HelperUnit.InitModule();
				GraphUnit.InitModule();
			}
		}
		
		/// <summary>
		/// Draws stereo pairs forever. Both images are traced by the same chain of ten rotating
		/// arms. The pair differs only by a small horizontal term whose sign is opposite in each
		/// image.
		/// </summary>
		public static void DrawFigures()
		{
			// These are starting values. H is replaced on each pass according to LL. S stays at 35
			// ms, so a drawing of K+1 steps takes about (K+1)*35 ms plus the time spent drawing.
			H = 1;
			S = 35;
			GraphABC.GraphABC.SetConsoleIO();
			EK = 1280;
			// RR, the target reach for the chain, ends up as 300 (set below), which is half the
			// width of one image.
			RR = 291;
			// Both window offsets are 0, so SetWindowTop and SetWindowLeft put the window in the
			// screen's top-left corner on each pass.
			WT = 0;
			WL = 0;
			// Centres of the left (XL, YL) and right (XR, YR) images. All window geometry below is
			// derived from XL and YL.
			XL = 300;
			YL = 300;
			XR = 900;
			YR = 300;
			D = 70;
			RR = 300;
			// Endless slideshow. Each pass chooses parameters, scales the arms, draws both images
			// step by step, adds captions and waits.
			while (true)
			{
				// ZC is 0 on the first pass, so the random branch always runs first. ZC becomes
				// Random(1, 5) after each pass. Values 2 and 4 pick fixed speed tables with new
				// small radii (3 to 80, and 10 up for arm 1, so the fitting below can grow it).
				// These branches keep LL, Z, the sign flags and the previous pass's phases, so
				// they redraw the same joint layout with different arms.
				if (ZC == 2)
				{
					// Only starting lengths: the upper bounds fall from 80 on arm 1 to 50 on arms
					// 7 to 10. The fitting loops below rescale whichever arms LL uses until their
					// total is about 300, so only the ratios between the radii survive.
					R1 = PABCSystem.PABCSystem.Random(10, 80);
					R2 = PABCSystem.PABCSystem.Random(3, 80);
					R3 = PABCSystem.PABCSystem.Random(3, 70);
					R4 = PABCSystem.PABCSystem.Random(3, 70);
					R5 = PABCSystem.PABCSystem.Random(3, 60);
					R6 = PABCSystem.PABCSystem.Random(3, 60);
					R7 = PABCSystem.PABCSystem.Random(3, 50);
					R8 = PABCSystem.PABCSystem.Random(3, 50);
					R9 = PABCSystem.PABCSystem.Random(3, 50);
					R10 = PABCSystem.PABCSystem.Random(3, 50);
					// Fixed speed table for ZC = 2: magnitudes 3, 13, 7, 8, 2, 3, 7, 8, 12 and 18
					// turns per drawing. Arms 3, 5, 7 and 9 turn the other way. All radii in this
					// branch are positive, so no arm starts flipped.
					DZ1 = 3;
					DZ2 = 13;
					DZ3 = -7;
					DZ4 = 8;
					DZ5 = -2;
					DZ6 = 3;
					DZ7 = -7;
					DZ8 = 8;
					DZ9 = -12;
					DZ10 = 18;
				}
				else if (ZC == 4)
				{
					// The radius ranges match the ZC = 2 branch, so the two fixed-speed cases
					// differ only in their speed tables.
					R1 = PABCSystem.PABCSystem.Random(10, 80);
					R2 = PABCSystem.PABCSystem.Random(3, 80);
					R3 = PABCSystem.PABCSystem.Random(3, 70);
					R4 = PABCSystem.PABCSystem.Random(3, 70);
					R5 = PABCSystem.PABCSystem.Random(3, 60);
					R6 = PABCSystem.PABCSystem.Random(3, 60);
					R7 = PABCSystem.PABCSystem.Random(3, 50);
					R8 = PABCSystem.PABCSystem.Random(3, 50);
					R9 = PABCSystem.PABCSystem.Random(3, 50);
					R10 = PABCSystem.PABCSystem.Random(3, 50);
					// Fixed speed table for ZC = 4: magnitudes 4, 2, 1, 5, 7, 8, 10, 11, 7 and 8.
					// The signs alternate strictly, starting positive on arm 1 and ending negative
					// on arm 10.
					DZ1 = 4;
					DZ2 = -2;
					DZ3 = 1;
					DZ4 = -5;
					DZ5 = 7;
					DZ6 = -8;
					DZ7 = 10;
					DZ8 = -11;
					DZ9 = 7;
					DZ10 = -8;
				}
				else
				{
					// Fully random pass. LL picks one of the layouts 2 to 54. Arm speeds alternate
					// in sign: odd arms positive, even arms negative. Arm i's speed is at most i+4
					// turns.
					Z = 10;
					// Random(a, b) includes both bounds, so each of the 53 layouts is equally
					// likely on a random pass. Layouts 2 to 10, one traced curve with a wider pen,
					// come up about one time in six.
					LL = PABCSystem.PABCSystem.Random(2, 54);
					W1 = 1;
					W2 = -1;
					W3 = 1;
					W4 = -1;
					W5 = 1;
					W6 = -1;
					W7 = 1;
					W8 = -1;
					W9 = 1;
					W10 = -1;
					// Example: if Random(1, 8) returns 5 for arm 4, then DZ4 = 5 * -1 = -5. Arm 4
					// then makes five clockwise turns over one drawing, given a positive radius.
					DZ1 = PABCSystem.PABCSystem.Random(1, 5) * W1;
					DZ2 = PABCSystem.PABCSystem.Random(1, 6) * W2;
					DZ3 = PABCSystem.PABCSystem.Random(1, 7) * W3;
					DZ4 = PABCSystem.PABCSystem.Random(1, 8) * W4;
					DZ5 = PABCSystem.PABCSystem.Random(1, 9) * W5;
					DZ6 = PABCSystem.PABCSystem.Random(1, 10) * W6;
					DZ7 = PABCSystem.PABCSystem.Random(1, 11) * W7;
					DZ8 = PABCSystem.PABCSystem.Random(1, 12) * W8;
					DZ9 = PABCSystem.PABCSystem.Random(1, 13) * W9;
					// Arm 10 has the widest range, up to 14 turns per drawing. The far end of the
					// chain can therefore carry the fastest ripples.
					DZ10 = PABCSystem.PABCSystem.Random(1, 14) * W10;
					// Radius signs depend on RF. When RF is 2 (1 chance in 5), arms 1 to 9 each
					// get a random sign and arm 10 is forced negative. Otherwise arms 1 to 9 are
					// positive and arm 10 gets a random sign. A negative radius flips that arm by
					// half a turn.
					RF = (short)PABCSystem.PABCSystem.Random(1, 5);
					if (RF != 2) EC1 = 2; else EC1 = PABCSystem.PABCSystem.Random(1, 2);
					if (EC1 == 1) WC1 = -1;
					if (EC1 == 2) WC1 = 1;
					// The base length is 10 to 200 pixels before fitting, multiplied by the sign
					// just chosen. Example: EC1 = 1 with a draw of 120 gives R1 = -120. At angle 0
					// the y offset is then +120, so arm 1 starts pointing down instead of up.
					R1 = PABCSystem.PABCSystem.Random(10, 200) * WC1;
					if (RF != 2) EC2 = 2; else EC2 = PABCSystem.PABCSystem.Random(1, 2);
					if (EC2 == 1) WC2 = -1;
					if (EC2 == 2) WC2 = 1;
					R2 = PABCSystem.PABCSystem.Random(10, 200) * WC2;
					if (RF != 2) EC3 = 2; else EC3 = PABCSystem.PABCSystem.Random(1, 2);
					if (EC3 == 1) WC3 = -1;
					if (EC3 == 2) WC3 = 1;
					R3 = PABCSystem.PABCSystem.Random(10, 200) * WC3;
					if (RF != 2) EC4 = 2; else EC4 = PABCSystem.PABCSystem.Random(1, 2);
					if (EC4 == 1) WC4 = -1;
					if (EC4 == 2) WC4 = 1;
					R4 = PABCSystem.PABCSystem.Random(10, 200) * WC4;
					if (RF != 2) EC5 = 2; else EC5 = PABCSystem.PABCSystem.Random(1, 2);
					if (EC5 == 1) WC5 = -1;
					if (EC5 == 2) WC5 = 1;
					R5 = PABCSystem.PABCSystem.Random(10, 200) * WC5;
					if (RF != 2) EC6 = 2; else EC6 = PABCSystem.PABCSystem.Random(1, 2);
					if (EC6 == 1) WC6 = -1;
					if (EC6 == 2) WC6 = 1;
					R6 = PABCSystem.PABCSystem.Random(10, 200) * WC6;
					if (RF != 2) EC7 = 2; else EC7 = PABCSystem.PABCSystem.Random(1, 2);
					if (EC7 == 1) WC7 = -1;
					if (EC7 == 2) WC7 = 1;
					R7 = PABCSystem.PABCSystem.Random(10, 200) * WC7;
					if (RF != 2) EC8 = 2; else EC8 = PABCSystem.PABCSystem.Random(1, 2);
					if (EC8 == 1) WC8 = -1;
					if (EC8 == 2) WC8 = 1;
					R8 = PABCSystem.PABCSystem.Random(10, 200) * WC8;
					if (RF != 2) EC9 = 2; else EC9 = PABCSystem.PABCSystem.Random(1, 2);
					if (EC9 == 1) WC9 = -1;
					if (EC9 == 2) WC9 = 1;
					R9 = PABCSystem.PABCSystem.Random(10, 200) * WC9;
					if (RF == 2) EC10 = 1; else EC10 = PABCSystem.PABCSystem.Random(1, 2);
					if (EC10 == 1) WC10 = -1;
					if (EC10 == 2) WC10 = 1;
					R10 = PABCSystem.PABCSystem.Random(10, 200) * WC10;
					P1 = 0;
					P2 = 0;
					P3 = 0;
					P4 = 0;
					P5 = 0;
					P6 = 0;
					P7 = 0;
					P8 = 0;
					P9 = 0;
					P10 = 0;
				}
				
				// RD is 3 about one time in five, which gives every arm a random start phase.
				// Otherwise all arms start aligned at phase 0. This overrides any phases set in
				// the branches above.
				RD = (short)PABCSystem.PABCSystem.Random(1, 5);
				if (RD != 3)
				{
					P1 = 0;
					P2 = 0;
					P3 = 0;
					P4 = 0;
					P5 = 0;
					P6 = 0;
					P7 = 0;
					P8 = 0;
					P9 = 0;
					P10 = 0;
				}
				else
				{
					// Each phase is an independent draw and becomes a step offset only later,
					// through F_i. Example: P3 = 600 with P = 141 gives F3 = round(42.3) = 42. Arm
					// 3 then starts as if 42 steps of its motion had already passed.
					P1 = PABCSystem.PABCSystem.Random(0, 2000);
					P2 = PABCSystem.PABCSystem.Random(0, 2000);
					P3 = PABCSystem.PABCSystem.Random(0, 2000);
					P4 = PABCSystem.PABCSystem.Random(0, 2000);
					P5 = PABCSystem.PABCSystem.Random(0, 2000);
					P6 = PABCSystem.PABCSystem.Random(0, 2000);
					P7 = PABCSystem.PABCSystem.Random(0, 2000);
					P8 = PABCSystem.PABCSystem.Random(0, 2000);
					P9 = PABCSystem.PABCSystem.Random(0, 2000);
					P10 = PABCSystem.PABCSystem.Random(0, 2000);
				}
				RR1 = R1;
				RR2 = R2;
				RR3 = R3;
				RR4 = R4;
				RR5 = R5;
				RR6 = R6;
				RR7 = R7;
				RR8 = R8;
				RR9 = R9;
				RR10 = R10;
				// Scales the radii of the arms that LL actually uses so their absolute sum lands
				// just at or under RR (300). That sum is the farthest the chain can reach from the
				// centre, which keeps each drawing inside its 600-pixel half. The first loop grows
				// every radius by 20/19 while the sum is under RR. The second loop shrinks by
				// 19/20 while the sum is over RR. Example: |R1| + |R2| = 110 grows until it passes
				// 300, then shrinks until it is no more than 300. Signs are kept because only the
				// RR copies are made absolute.
				if (LL == 2)
				{
					// Layout 2 traces only joint 2, so only arms 1 and 2 count toward the reach.
					// Arms 3 to 10 keep their unscaled lengths, which does not affect the picture
					// because no joint beyond 2 is drawn.
					while (true)
					{
						// Example of growth: R1 = 100 and R2 = 50 (sum 150) become 105 and 53
						// (158), then 111 and 56 (167). They keep growing by about 5% per round
						// until the sum first reaches 300.
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						// Each R is rounded after scaling. Growth therefore depends on at least
						// one radius being large enough that 20/19 moves it by a whole unit:
						// 10 or more, as arm 1, which every layout fits, always is.
						if (!(RR1 + RR2 < RR))
							break;
						R1 = PABCSystem.PABCSystem.Round(R1 * 20 / 19);
						R2 = PABCSystem.PABCSystem.Round(R2 * 20 / 19);
					}
					while (true)
					{
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						if (!(RR1 + RR2 > RR))
							break;
						// Worked case: R1 = 180 and R2 = 140 (sum 320) skip the growth loop.
						// Shrinking gives 171 and 133 (304), then round(162.45) = 162 and
						// round(126.35) = 126 (288). That sum is at most 300, so the loop ends.
						// With a sum over 300 and at most ten arms, some radius exceeds 30, and
						// 19/20 with rounding always lowers such a radius, so the loop cannot
						// stall.
						R1 = PABCSystem.PABCSystem.Round(R1 * 19 / 20);
						R2 = PABCSystem.PABCSystem.Round(R2 * 19 / 20);
					}
				}
				else if (LL == 3)
				{
					// Layout 3 traces joint 3, so arms 1 to 3 are fitted.
					while (true)
					{
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						RR3 = R3;
						if (RR3 < 0) RR3 *= -1;
						if (!(RR1 + RR2 + RR3 < RR))
							break;
						R1 = PABCSystem.PABCSystem.Round(R1 * 20 / 19);
						R2 = PABCSystem.PABCSystem.Round(R2 * 20 / 19);
						R3 = PABCSystem.PABCSystem.Round(R3 * 20 / 19);
					}
					while (true)
					{
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						RR3 = R3;
						if (RR3 < 0) RR3 *= -1;
						if (!(RR1 + RR2 + RR3 > RR))
							break;
						R1 = PABCSystem.PABCSystem.Round(R1 * 19 / 20);
						R2 = PABCSystem.PABCSystem.Round(R2 * 19 / 20);
						R3 = PABCSystem.PABCSystem.Round(R3 * 19 / 20);
					}
				}
				else if (LL == 4 || LL == 24)
				{
					// Layouts 4 and 24 use no joint beyond 4: layout 24 traces joints 2 and 4 and
					// joins them with a chord. So arms 1 to 4 are fitted.
					while (true)
					{
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						RR3 = R3;
						if (RR3 < 0) RR3 *= -1;
						RR4 = R4;
						if (RR4 < 0) RR4 *= -1;
						if (!(RR1 + RR2 + RR3 + RR4 < RR))
							break;
						R1 = PABCSystem.PABCSystem.Round(R1 * 20 / 19);
						R2 = PABCSystem.PABCSystem.Round(R2 * 20 / 19);
						R3 = PABCSystem.PABCSystem.Round(R3 * 20 / 19);
						R4 = PABCSystem.PABCSystem.Round(R4 * 20 / 19);
					}
					while (true)
					{
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						RR3 = R3;
						if (RR3 < 0) RR3 *= -1;
						RR4 = R4;
						if (RR4 < 0) RR4 *= -1;
						if (!(RR1 + RR2 + RR3 + RR4 > RR))
							break;
						R1 = PABCSystem.PABCSystem.Round(R1 * 19 / 20);
						R2 = PABCSystem.PABCSystem.Round(R2 * 19 / 20);
						R3 = PABCSystem.PABCSystem.Round(R3 * 19 / 20);
						R4 = PABCSystem.PABCSystem.Round(R4 * 19 / 20);
					}
				}
				else if (LL == 5 || LL == 18 || LL == 25 || LL == 31 || LL == 45)
				{
					// No layout in this group draws a joint beyond 5. Layout 5 traces it, 18 and
					// 31 pair it with joint 2, 25 with joint 3, and 45 uses joints 3, 4 and 5.
					while (true)
					{
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						RR3 = R3;
						if (RR3 < 0) RR3 *= -1;
						RR4 = R4;
						if (RR4 < 0) RR4 *= -1;
						RR5 = R5;
						if (RR5 < 0) RR5 *= -1;
						if (!(RR1 + RR2 + RR3 + RR4 + RR5 < RR))
							break;
						R1 = PABCSystem.PABCSystem.Round(R1 * 20 / 19);
						R2 = PABCSystem.PABCSystem.Round(R2 * 20 / 19);
						R3 = PABCSystem.PABCSystem.Round(R3 * 20 / 19);
						R4 = PABCSystem.PABCSystem.Round(R4 * 20 / 19);
						R5 = PABCSystem.PABCSystem.Round(R5 * 20 / 19);
					}
					while (true)
					{
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						RR3 = R3;
						if (RR3 < 0) RR3 *= -1;
						RR4 = R4;
						if (RR4 < 0) RR4 *= -1;
						RR5 = R5;
						if (RR5 < 0) RR5 *= -1;
						if (!(RR1 + RR2 + RR3 + RR4 + RR5 > RR))
							break;
						R1 = PABCSystem.PABCSystem.Round(R1 * 19 / 20);
						R2 = PABCSystem.PABCSystem.Round(R2 * 19 / 20);
						R3 = PABCSystem.PABCSystem.Round(R3 * 19 / 20);
						R4 = PABCSystem.PABCSystem.Round(R4 * 19 / 20);
						R5 = PABCSystem.PABCSystem.Round(R5 * 19 / 20);
					}
				}
				else if (LL == 6 || LL == 19 || LL == 26 || LL == 32 || LL == 37)
				{
					// The deepest joint drawn is 6 for each of these layouts: 6 alone, 19 and 32
					// with joint 3, 26 with joint 4, and 37 with joint 2.
					while (true)
					{
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						RR3 = R3;
						if (RR3 < 0) RR3 *= -1;
						RR4 = R4;
						if (RR4 < 0) RR4 *= -1;
						RR5 = R5;
						if (RR5 < 0) RR5 *= -1;
						RR6 = R6;
						if (RR6 < 0) RR6 *= -1;
						if (!(RR1 + RR2 + RR3 + RR4 + RR5 + RR6 < RR))
							break;
						R1 = PABCSystem.PABCSystem.Round(R1 * 20 / 19);
						R2 = PABCSystem.PABCSystem.Round(R2 * 20 / 19);
						R3 = PABCSystem.PABCSystem.Round(R3 * 20 / 19);
						R4 = PABCSystem.PABCSystem.Round(R4 * 20 / 19);
						R5 = PABCSystem.PABCSystem.Round(R5 * 20 / 19);
						R6 = PABCSystem.PABCSystem.Round(R6 * 20 / 19);
					}
					while (true)
					{
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						RR3 = R3;
						if (RR3 < 0) RR3 *= -1;
						RR4 = R4;
						if (RR4 < 0) RR4 *= -1;
						RR5 = R5;
						if (RR5 < 0) RR5 *= -1;
						RR6 = R6;
						if (RR6 < 0) RR6 *= -1;
						if (!(RR1 + RR2 + RR3 + RR4 + RR5 + RR6 > RR))
							break;
						R1 = PABCSystem.PABCSystem.Round(R1 * 19 / 20);
						R2 = PABCSystem.PABCSystem.Round(R2 * 19 / 20);
						R3 = PABCSystem.PABCSystem.Round(R3 * 19 / 20);
						R4 = PABCSystem.PABCSystem.Round(R4 * 19 / 20);
						R5 = PABCSystem.PABCSystem.Round(R5 * 19 / 20);
						R6 = PABCSystem.PABCSystem.Round(R6 * 19 / 20);
					}
				}
				else if (LL == 7 || LL == 11 || LL == 20 || LL == 27 || LL == 33 || LL == 38 || LL == 46 || LL == 51)
				{
					// The deepest joint is 7: layout 7 alone, 11 with 3 and 5, 20 and 33 with 4,
					// 27 with 5, 38 with 3, and 46 and 51 with 3 and 5.
					while (true)
					{
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						RR3 = R3;
						if (RR3 < 0) RR3 *= -1;
						RR4 = R4;
						if (RR4 < 0) RR4 *= -1;
						RR5 = R5;
						if (RR5 < 0) RR5 *= -1;
						RR6 = R6;
						if (RR6 < 0) RR6 *= -1;
						RR7 = R7;
						if (RR7 < 0) RR7 *= -1;
						if (!(RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 < RR))
							break;
						R1 = PABCSystem.PABCSystem.Round(R1 * 20 / 19);
						R2 = PABCSystem.PABCSystem.Round(R2 * 20 / 19);
						R3 = PABCSystem.PABCSystem.Round(R3 * 20 / 19);
						R4 = PABCSystem.PABCSystem.Round(R4 * 20 / 19);
						R5 = PABCSystem.PABCSystem.Round(R5 * 20 / 19);
						R6 = PABCSystem.PABCSystem.Round(R6 * 20 / 19);
						R7 = PABCSystem.PABCSystem.Round(R7 * 20 / 19);
					}
					while (true)
					{
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						RR3 = R3;
						if (RR3 < 0) RR3 *= -1;
						RR4 = R4;
						if (RR4 < 0) RR4 *= -1;
						RR5 = R5;
						if (RR5 < 0) RR5 *= -1;
						RR6 = R6;
						if (RR6 < 0) RR6 *= -1;
						RR7 = R7;
						if (RR7 < 0) RR7 *= -1;
						if (!(RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 > RR))
							break;
						R1 = PABCSystem.PABCSystem.Round(R1 * 19 / 20);
						R2 = PABCSystem.PABCSystem.Round(R2 * 19 / 20);
						R3 = PABCSystem.PABCSystem.Round(R3 * 19 / 20);
						R4 = PABCSystem.PABCSystem.Round(R4 * 19 / 20);
						R5 = PABCSystem.PABCSystem.Round(R5 * 19 / 20);
						R6 = PABCSystem.PABCSystem.Round(R6 * 19 / 20);
						R7 = PABCSystem.PABCSystem.Round(R7 * 19 / 20);
					}
				}
				else if (LL == 8 || LL == 12 || LL == 15 || LL == 21 || LL == 28 || LL == 34 || LL == 39 || LL == 42)
				{
					// The deepest joint is 8: layout 8 alone, 12 with 4 and 6, 15 with 2 and 5, 21
					// and 34 with 5, 28 with 6, 39 with 4, and 42 with 3.
					while (true)
					{
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						RR3 = R3;
						if (RR3 < 0) RR3 *= -1;
						RR4 = R4;
						if (RR4 < 0) RR4 *= -1;
						RR5 = R5;
						if (RR5 < 0) RR5 *= -1;
						RR6 = R6;
						if (RR6 < 0) RR6 *= -1;
						RR7 = R7;
						if (RR7 < 0) RR7 *= -1;
						RR8 = R8;
						if (RR8 < 0) RR8 *= -1;
						if (!(RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 < RR))
							break;
						R1 = PABCSystem.PABCSystem.Round(R1 * 20 / 19);
						R2 = PABCSystem.PABCSystem.Round(R2 * 20 / 19);
						R3 = PABCSystem.PABCSystem.Round(R3 * 20 / 19);
						R4 = PABCSystem.PABCSystem.Round(R4 * 20 / 19);
						R5 = PABCSystem.PABCSystem.Round(R5 * 20 / 19);
						R6 = PABCSystem.PABCSystem.Round(R6 * 20 / 19);
						R7 = PABCSystem.PABCSystem.Round(R7 * 20 / 19);
						R8 = PABCSystem.PABCSystem.Round(R8 * 20 / 19);
					}
					while (true)
					{
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						RR3 = R3;
						if (RR3 < 0) RR3 *= -1;
						RR4 = R4;
						if (RR4 < 0) RR4 *= -1;
						RR5 = R5;
						if (RR5 < 0) RR5 *= -1;
						RR6 = R6;
						if (RR6 < 0) RR6 *= -1;
						RR7 = R7;
						if (RR7 < 0) RR7 *= -1;
						RR8 = R8;
						if (RR8 < 0) RR8 *= -1;
						if (!(RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 > RR))
							break;
						R1 = PABCSystem.PABCSystem.Round(R1 * 19 / 20);
						R2 = PABCSystem.PABCSystem.Round(R2 * 19 / 20);
						R3 = PABCSystem.PABCSystem.Round(R3 * 19 / 20);
						R4 = PABCSystem.PABCSystem.Round(R4 * 19 / 20);
						R5 = PABCSystem.PABCSystem.Round(R5 * 19 / 20);
						R6 = PABCSystem.PABCSystem.Round(R6 * 19 / 20);
						R7 = PABCSystem.PABCSystem.Round(R7 * 19 / 20);
						R8 = PABCSystem.PABCSystem.Round(R8 * 19 / 20);
					}
				}
				else if (LL == 9 || LL == 13 || LL == 16 || LL == 22 || LL == 29 || LL == 35 || LL == 40 || LL == 43 || LL == 47)
				{
					// The deepest joint is 9: layout 9 alone, 13 with 5 and 7, 16 and 47 with 3
					// and 6, 22 and 35 with 6, 29 with 7, 40 with 5, and 43 with 4.
					while (true)
					{
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						RR3 = R3;
						if (RR3 < 0) RR3 *= -1;
						RR4 = R4;
						if (RR4 < 0) RR4 *= -1;
						RR5 = R5;
						if (RR5 < 0) RR5 *= -1;
						RR6 = R6;
						if (RR6 < 0) RR6 *= -1;
						RR7 = R7;
						if (RR7 < 0) RR7 *= -1;
						RR8 = R8;
						if (RR8 < 0) RR8 *= -1;
						RR9 = R9;
						if (RR9 < 0) RR9 *= -1;
						if (!(RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 + RR9 < RR))
							break;
						R1 = PABCSystem.PABCSystem.Round(R1 * 20 / 19);
						R2 = PABCSystem.PABCSystem.Round(R2 * 20 / 19);
						R3 = PABCSystem.PABCSystem.Round(R3 * 20 / 19);
						R4 = PABCSystem.PABCSystem.Round(R4 * 20 / 19);
						R5 = PABCSystem.PABCSystem.Round(R5 * 20 / 19);
						R6 = PABCSystem.PABCSystem.Round(R6 * 20 / 19);
						R7 = PABCSystem.PABCSystem.Round(R7 * 20 / 19);
						R8 = PABCSystem.PABCSystem.Round(R8 * 20 / 19);
						R9 = PABCSystem.PABCSystem.Round(R9 * 20 / 19);
					}
					while (true)
					{
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						RR3 = R3;
						if (RR3 < 0) RR3 *= -1;
						RR4 = R4;
						if (RR4 < 0) RR4 *= -1;
						RR5 = R5;
						if (RR5 < 0) RR5 *= -1;
						RR6 = R6;
						if (RR6 < 0) RR6 *= -1;
						RR7 = R7;
						if (RR7 < 0) RR7 *= -1;
						RR8 = R8;
						if (RR8 < 0) RR8 *= -1;
						RR9 = R9;
						if (RR9 < 0) RR9 *= -1;
						if (!(RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 + RR9 > RR))
							break;
						R1 = PABCSystem.PABCSystem.Round(R1 * 19 / 20);
						R2 = PABCSystem.PABCSystem.Round(R2 * 19 / 20);
						R3 = PABCSystem.PABCSystem.Round(R3 * 19 / 20);
						R4 = PABCSystem.PABCSystem.Round(R4 * 19 / 20);
						R5 = PABCSystem.PABCSystem.Round(R5 * 19 / 20);
						R6 = PABCSystem.PABCSystem.Round(R6 * 19 / 20);
						R7 = PABCSystem.PABCSystem.Round(R7 * 19 / 20);
						R8 = PABCSystem.PABCSystem.Round(R8 * 19 / 20);
						R9 = PABCSystem.PABCSystem.Round(R9 * 19 / 20);
					}
				}
				else
				{
					// All remaining layouts (10, 14, 17, 23, 30, 36, 41, 44 and 48 to 54) use
					// joint 10, the end of the whole chain, so all ten radii are fitted. Ten
					// random radii can sum far above 300. In that case the growth loop exits at
					// once and only the shrink loop runs.
					while (true)
					{
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						RR3 = R3;
						if (RR3 < 0) RR3 *= -1;
						RR4 = R4;
						if (RR4 < 0) RR4 *= -1;
						RR5 = R5;
						if (RR5 < 0) RR5 *= -1;
						RR6 = R6;
						if (RR6 < 0) RR6 *= -1;
						RR7 = R7;
						if (RR7 < 0) RR7 *= -1;
						RR8 = R8;
						if (RR8 < 0) RR8 *= -1;
						RR9 = R9;
						if (RR9 < 0) RR9 *= -1;
						RR10 = R10;
						if (RR10 < 0) RR10 *= -1;
						if (!(RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 + RR9 + RR10 < RR))
							break;
						R1 = PABCSystem.PABCSystem.Round(R1 * 20 / 19);
						R2 = PABCSystem.PABCSystem.Round(R2 * 20 / 19);
						R3 = PABCSystem.PABCSystem.Round(R3 * 20 / 19);
						R4 = PABCSystem.PABCSystem.Round(R4 * 20 / 19);
						R5 = PABCSystem.PABCSystem.Round(R5 * 20 / 19);
						R6 = PABCSystem.PABCSystem.Round(R6 * 20 / 19);
						R7 = PABCSystem.PABCSystem.Round(R7 * 20 / 19);
						R8 = PABCSystem.PABCSystem.Round(R8 * 20 / 19);
						R9 = PABCSystem.PABCSystem.Round(R9 * 20 / 19);
						R10 = PABCSystem.PABCSystem.Round(R10 * 20 / 19);
					}
					while (true)
					{
						RR1 = R1;
						if (RR1 < 0) RR1 *= -1;
						RR2 = R2;
						if (RR2 < 0) RR2 *= -1;
						RR3 = R3;
						if (RR3 < 0) RR3 *= -1;
						RR4 = R4;
						if (RR4 < 0) RR4 *= -1;
						RR5 = R5;
						if (RR5 < 0) RR5 *= -1;
						RR6 = R6;
						if (RR6 < 0) RR6 *= -1;
						RR7 = R7;
						if (RR7 < 0) RR7 *= -1;
						RR8 = R8;
						if (RR8 < 0) RR8 *= -1;
						RR9 = R9;
						if (RR9 < 0) RR9 *= -1;
						RR10 = R10;
						if (RR10 < 0) RR10 *= -1;
						if (!(RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 + RR9 + RR10 > RR))
							break;
						R1 = PABCSystem.PABCSystem.Round(R1 * 19 / 20);
						R2 = PABCSystem.PABCSystem.Round(R2 * 19 / 20);
						R3 = PABCSystem.PABCSystem.Round(R3 * 19 / 20);
						R4 = PABCSystem.PABCSystem.Round(R4 * 19 / 20);
						R5 = PABCSystem.PABCSystem.Round(R5 * 19 / 20);
						R6 = PABCSystem.PABCSystem.Round(R6 * 19 / 20);
						R7 = PABCSystem.PABCSystem.Round(R7 * 19 / 20);
						R8 = PABCSystem.PABCSystem.Round(R8 * 19 / 20);
						R9 = PABCSystem.PABCSystem.Round(R9 * 19 / 20);
						R10 = PABCSystem.PABCSystem.Round(R10 * 19 / 20);
					}
				}
				
				if (LL < 24)
					D = 200;
				// Pen width is 3 for the single-curve cases (LL below 11) and 1 for the denser
				// multi-curve and chord cases.
				if (LL < 11)
					H = 3;
				else
					H = 1;
				// After these lines D is 35 when LL is 45 to 50 and 45 otherwise. D sets both the
				// step count K and the turn speed, so the densest patterns get fewer steps.
				if (LL > 44)
					D = 35;
				else
					D = 45;
				if (LL > 50)
					D = 45;
				// YLN and YRN are the vertical origins of the chains, offset by DK from the
				// centres.
				YLN = YL - DK;
				YRN = YR - DK;
				// SB_i divides the wobble term, so it sets how strong arm i's left/right disparity
				// is. Z is 10 here, so the divisors are 60, 50, 40, 30, 30, 30, 20, 20, 20 and 20.
				// The first arms, which have the largest radii, get the weakest relative wobble.
				SB1 = 6 * Z;
				SB2 = 5 * Z;
				SB3 = 4 * Z;
				SB4 = 3 * Z;
				SB5 = 3 * Z;
				SB6 = 3 * Z;
				SB7 = 2 * Z;
				SB8 = 2 * Z;
				SB9 = 2 * Z;
				SB10 = 2 * Z;
				// Z_i is the number of steps per radian for arm i, so arm i's angle is (N + F_i) *
				// DZ_i / D. DZ is never zero in any branch: it is either a fixed nonzero table or
				// Random(1, k) times ±1.
				Z1 = D / DZ1;
				// Example: D = 45 and DZ2 = -6 give Z2 = -7.5. Arm 2 turns by -1/7.5 radian per
				// step, which over K = 283 steps is about -37.7 radians: six turns clockwise.
				Z2 = D / DZ2;
				Z3 = D / DZ3;
				Z4 = D / DZ4;
				Z5 = D / DZ5;
				Z6 = D / DZ6;
				Z7 = D / DZ7;
				Z8 = D / DZ8;
				Z9 = D / DZ9;
				// With D = 35 the same speed gives a smaller Z_i, so every step turns the arm
				// further. K shrinks in the same proportion, so each arm still makes DZ_i turns
				// per drawing.
				Z10 = D / DZ10;
				// K steps cover one full turn of a unit-speed arm: K = round(2*pi*D). With D = 45,
				// K = 283. Over N = 0..K, an arm with speed DZ_i makes about DZ_i whole turns, so
				// the curve roughly closes on itself. For example, DZ = -7 gives seven turns the
				// other way.
				K = (short)PABCSystem.PABCSystem.Round(2 * PABCSystem.PABCSystem.Pi * D);
				// P is half of K, round(pi*D), which is 141 for D = 45. The start phase F_i =
				// round(P * P_i / 2000) therefore ranges from 0 to P steps. At P_i = 2000, F_i =
				// 141, which turns arm i by pi*DZ_i radians.
				P = PABCSystem.PABCSystem.Round(PABCSystem.PABCSystem.Pi * D);
				F1 = PABCSystem.PABCSystem.Round(P * P1 / 2000);
				F2 = PABCSystem.PABCSystem.Round(P * P2 / 2000);
				F3 = PABCSystem.PABCSystem.Round(P * P3 / 2000);
				F4 = PABCSystem.PABCSystem.Round(P * P4 / 2000);
				F5 = PABCSystem.PABCSystem.Round(P * P5 / 2000);
				F6 = PABCSystem.PABCSystem.Round(P * P6 / 2000);
				F7 = PABCSystem.PABCSystem.Round(P * P7 / 2000);
				F8 = PABCSystem.PABCSystem.Round(P * P8 / 2000);
				F9 = PABCSystem.PABCSystem.Round(P * P9 / 2000);
				F10 = PABCSystem.PABCSystem.Round(P * P10 / 2000);
				// The window is cleared and re-placed at the top-left each pass, so nothing from
				// the previous pair stays on screen.
				GraphABC.GraphABC.ClearWindow();
				GraphABC.GraphABC.SetWindowTop(WT);
				GraphABC.GraphABC.SetWindowLeft(WL);
				// The width is set before the frame and divider are drawn, so those lines also
				// take this pass's width, 3 or 1.
				GraphABC.GraphABC.Pen().Width = H;
				// XL = YL = 300 gives a 1200×600 window. The vertical line at x = 600 splits it
				// into two halves, with centres at (300, 300) and (900, 300).
				GraphABC.GraphABC.SetWindowSize(4 * PABCSystem.PABCSystem.Round(XL),2 * PABCSystem.PABCSystem.Round(YL));
				// Frame around the whole 1200×600 drawing area, drawn before the divider and
				// before any curves.
				GraphABC.GraphABC.Rectangle(0,0,4 * PABCSystem.PABCSystem.Round(XL),2 * PABCSystem.PABCSystem.Round(YL));
				GraphABC.GraphABC.Line(2 * PABCSystem.PABCSystem.Round(XL),0,2 * PABCSystem.PABCSystem.Round(XL),2 * PABCSystem.PABCSystem.Round(YL));
				// Marks each chain's origin and each image's centre with single pixels.
				GraphABC.GraphABC.SetPixel(PABCSystem.PABCSystem.Round(XL),PABCSystem.PABCSystem.Round(YLN),System.Drawing.Color.Blue);
				// In each half the blue origin mark and the red centre mark are DK pixels apart
				// vertically, because YLN and YRN are YL and YR minus DK.
				GraphABC.GraphABC.SetPixel(PABCSystem.PABCSystem.Round(XL),PABCSystem.PABCSystem.Round(YL),System.Drawing.Color.Red);
				GraphABC.GraphABC.SetPixel(PABCSystem.PABCSystem.Round(XR),PABCSystem.PABCSystem.Round(YRN),System.Drawing.Color.Blue);
				GraphABC.GraphABC.SetPixel(PABCSystem.PABCSystem.Round(XR),PABCSystem.PABCSystem.Round(YR),System.Drawing.Color.Red);
				// N runs from 0 to K inclusive, so K+1 segments are drawn. With S = 35 ms per step
				// and K = 283, one drawing takes roughly ten seconds.
				N = 0;
				// D is 35 or 45 here, so K is 220 or 283 and this guard passes with N = 0.
				if (N <= K)
					while (true) {
						// Arm 1 of the left chain. The y offset is the plain circle term,
						// -R1*cos(angle). The x offset adds a small wobble, (R1*sin(4*angle) +
						// R1*cos(4*angle))/SB1, and the left chain subtracts it. The right chain
						// below adds the same wobble, so the two images differ only in x. That
						// horizontal difference is what makes the pair read as stereo.
						XL1 = XL + -1 * R1 * PABCSystem.PABCSystem.Sin(((1 * N + F1) / Z1)) - (1 * R1 * PABCSystem.PABCSystem.Sin(((4 * N + F1) / Z1)) / SB1 + 1 * R1 * PABCSystem.PABCSystem.Cos(((4 * N + F1) / Z1)) / SB1);
						// With a positive radius at angle 0, the y term is -R1, so the arm starts
						// straight up from YLN (screen y grows downward). As the angle grows,
						// -R1*sin moves the joint left, so a positive speed turns the arm
						// counterclockwise on screen. With phases at 0, joint 1 starts at x = XL -
						// R1/60.
						YL1 = YLN + -1 * R1 * PABCSystem.PABCSystem.Cos(((1 * N + F1) / Z1));
						// The "A" values are the same chain one step later (N+1). Each iteration
						// draws only the short segment from step N to step N+1.
						XL1A = XL + -1 * R1 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F1) / Z1)) - (1 * R1 * PABCSystem.PABCSystem.Sin(((4 * (N + 1) + F1) / Z1)) / SB1 + 1 * R1 * PABCSystem.PABCSystem.Cos(((4 * (N + 1) + F1) / Z1)) / SB1);
						YL1A = YLN + -1 * R1 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F1) / Z1));
						// Each later joint is built on the previous one: joint 2 is joint 1 plus
						// arm 2's offset, and so on to joint 10. The wobble sin(a) + cos(a) equals
						// sqrt(2)*sin(a + pi/4), so its size is sqrt(2)*|R_i|/SB_i. For R2 = 100
						// and SB2 = 50 that is about 2.8 pixels.
						XL2 = XL1 + -1 * R2 * PABCSystem.PABCSystem.Sin(((1 * N + F2) / Z2)) - (1 * R2 * PABCSystem.PABCSystem.Sin(((4 * N + F2) / Z2) * 1) / SB2 + 1 * R2 * PABCSystem.PABCSystem.Cos(((4 * N + F2) / Z2) * 1) / SB2);
						YL2 = YL1 + -1 * R2 * PABCSystem.PABCSystem.Cos(((1 * N + F2) / Z2));
						XL2A = XL1A + -1 * R2 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F2) / Z2)) - (1 * R2 * PABCSystem.PABCSystem.Sin(((4 * (N + 1) + F2) / Z2) * 1) / SB2 + 1 * R2 * PABCSystem.PABCSystem.Cos(((4 * (N + 1) + F2) / Z2) * 1) / SB2);
						YL2A = YL1A + -1 * R2 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F2) / Z2));
						// Arms 3 to 5 use 3*N in the wobble angle, arms 1 and 2 use 4*N, so the
						// shift cycles three or four times per turn of the arm. Only N is
						// multiplied, not F_i, so with random phases the wobble's offset from its
						// arm differs from arm to arm.
						XL3 = XL2 + -1 * R3 * PABCSystem.PABCSystem.Sin(((1 * N + F3) / Z3)) - (1 * R3 * PABCSystem.PABCSystem.Sin(((3 * N + F3) / Z3) * 1) / SB3 + 1 * R3 * PABCSystem.PABCSystem.Cos(((3 * N + F3) / Z3) * 1) / SB3);
						YL3 = YL2 + -1 * R3 * PABCSystem.PABCSystem.Cos(((1 * N + F3) / Z3));
						XL3A = XL2A + -1 * R3 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F3) / Z3)) - (1 * R3 * PABCSystem.PABCSystem.Sin(((3 * (N + 1) + F3) / Z3) * 1) / SB3 + 1 * R3 * PABCSystem.PABCSystem.Cos(((3 * (N + 1) + F3) / Z3) * 1) / SB3);
						YL3A = YL2A + -1 * R3 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F3) / Z3));
						XL4 = XL3 + -1 * R4 * PABCSystem.PABCSystem.Sin(((1 * N + F4) / Z4)) - (1 * R4 * PABCSystem.PABCSystem.Sin(((3 * N + F4) / Z4) * 1) / SB4 + 1 * R4 * PABCSystem.PABCSystem.Cos(((3 * N + F4) / Z4) * 1) / SB4);
						YL4 = YL3 + -1 * R4 * PABCSystem.PABCSystem.Cos(((1 * N + F4) / Z4));
						XL4A = XL3A + -1 * R4 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F4) / Z4)) - (1 * R4 * PABCSystem.PABCSystem.Sin(((3 * (N + 1) + F4) / Z4) * 1) / SB4 + 1 * R4 * PABCSystem.PABCSystem.Cos(((3 * (N + 1) + F4) / Z4) * 1) / SB4);
						YL4A = YL3A + -1 * R4 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F4) / Z4));
						XL5 = XL4 + -1 * R5 * PABCSystem.PABCSystem.Sin(((1 * N + F5) / Z5)) - (1 * R5 * PABCSystem.PABCSystem.Sin(((3 * N + F5) / Z5) * 1) / SB5 + 1 * R5 * PABCSystem.PABCSystem.Cos(((3 * N + F5) / Z5) * 1) / SB5);
						YL5 = YL4 + -1 * R5 * PABCSystem.PABCSystem.Cos(((1 * N + F5) / Z5));
						XL5A = XL4A + -1 * R5 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F5) / Z5)) - (1 * R5 * PABCSystem.PABCSystem.Sin(((3 * (N + 1) + F5) / Z5) * 1) / SB5 + 1 * R5 * PABCSystem.PABCSystem.Cos(((3 * (N + 1) + F5) / Z5) * 1) / SB5);
						YL5A = YL4A + -1 * R5 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F5) / Z5));
						// From arm 6 to arm 9 the wobble angle uses 2*N, so these arms' left/right
						// shift cycles twice per turn.
						XL6 = XL5 + -1 * R6 * PABCSystem.PABCSystem.Sin(((1 * N + F6) / Z6)) - (1 * R6 * PABCSystem.PABCSystem.Sin(((2 * N + F6) / Z6) * 1) / SB6 + 1 * R6 * PABCSystem.PABCSystem.Cos(((2 * N + F6) / Z6) * 1) / SB6);
						YL6 = YL5 + -1 * R6 * PABCSystem.PABCSystem.Cos(((1 * N + F6) / Z6));
						XL6A = XL5A + -1 * R6 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F6) / Z6)) - (1 * R6 * PABCSystem.PABCSystem.Sin(((2 * (N + 1) + F6) / Z6) * 1) / SB6 + 1 * R6 * PABCSystem.PABCSystem.Cos(((2 * (N + 1) + F6) / Z6) * 1) / SB6);
						YL6A = YL5A + -1 * R6 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F6) / Z6));
						XL7 = XL6 + -1 * R7 * PABCSystem.PABCSystem.Sin(((1 * N + F7) / Z7)) - (1 * R7 * PABCSystem.PABCSystem.Sin(((2 * N + F7) / Z7) * 1) / SB7 + 1 * R7 * PABCSystem.PABCSystem.Cos(((2 * N + F7) / Z7) * 1) / SB7);
						YL7 = YL6 + -1 * R7 * PABCSystem.PABCSystem.Cos(((1 * N + F7) / Z7));
						XL7A = XL6A + -1 * R7 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F7) / Z7)) - (1 * R7 * PABCSystem.PABCSystem.Sin(((2 * (N + 1) + F7) / Z7) * 1) / SB7 + 1 * R7 * PABCSystem.PABCSystem.Cos(((2 * (N + 1) + F7) / Z7) * 1) / SB7);
						YL7A = YL6A + -1 * R7 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F7) / Z7));
						XL8 = XL7 + -1 * R8 * PABCSystem.PABCSystem.Sin(((1 * N + F8) / Z8)) - (1 * R8 * PABCSystem.PABCSystem.Sin(((2 * N + F8) / Z8) * 1) / SB8 + 1 * R8 * PABCSystem.PABCSystem.Cos(((2 * N + F8) / Z8) * 1) / SB8);
						YL8 = YL7 + -1 * R8 * PABCSystem.PABCSystem.Cos(((1 * N + F8) / Z8));
						XL8A = XL7A + -1 * R8 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F8) / Z8)) - (1 * R8 * PABCSystem.PABCSystem.Sin(((2 * (N + 1) + F8) / Z8) * 1) / SB8 + 1 * R8 * PABCSystem.PABCSystem.Cos(((2 * (N + 1) + F8) / Z8) * 1) / SB8);
						YL8A = YL7A + -1 * R8 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F8) / Z8));
						XL9 = XL8 + -1 * R9 * PABCSystem.PABCSystem.Sin(((1 * N + F9) / Z9)) - (1 * R9 * PABCSystem.PABCSystem.Sin(((2 * N + F9) / Z9) * 1) / SB9 + 1 * R9 * PABCSystem.PABCSystem.Cos(((2 * N + F9) / Z9) * 1) / SB9);
						YL9 = YL8 + -1 * R9 * PABCSystem.PABCSystem.Cos(((1 * N + F9) / Z9));
						XL9A = XL8A + -1 * R9 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F9) / Z9)) - (1 * R9 * PABCSystem.PABCSystem.Sin(((2 * (N + 1) + F9) / Z9) * 1) / SB9 + 1 * R9 * PABCSystem.PABCSystem.Cos(((2 * (N + 1) + F9) / Z9) * 1) / SB9);
						YL9A = YL8A + -1 * R9 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F9) / Z9));
						// Arm 10's wobble uses the arm's own angle. Relative to joint 9, its end
						// therefore traces a slightly sheared ellipse, with x = -R10*(1.05*sin +
						// 0.05*cos) when SB10 is 20, instead of a rippled circle. The right
						// picture shears it the other way.
						XL10 = XL9 + -1 * R10 * PABCSystem.PABCSystem.Sin(((1 * N + F10) / Z10)) - (1 * R10 * PABCSystem.PABCSystem.Sin(((1 * N + F10) / Z10) * 1) / SB10 + 1 * R10 * PABCSystem.PABCSystem.Cos(((1 * N + F10) / Z10) * 1) / SB10);
						YL10 = YL9 + -1 * R10 * PABCSystem.PABCSystem.Cos(((1 * N + F10) / Z10));
						XL10A = XL9A + -1 * R10 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F10) / Z10)) - (1 * R10 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F10) / Z10) * 1) / SB10 + 1 * R10 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F10) / Z10) * 1) / SB10);
						YL10A = YL9A + -1 * R10 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F10) / Z10));
						// Mirror of the left chain above. Only the sign in front of the wobble
						// term changes, so every right joint has the same y as its left partner.
						// If the two signs matched, the pictures would be identical and the depth
						// effect would be lost.
						XR1 = XR + -1 * R1 * PABCSystem.PABCSystem.Sin(((1 * N + F1) / Z1)) + (1 * R1 * PABCSystem.PABCSystem.Sin(((4 * N + F1) / Z1) * 1) / SB1 + 1 * R1 * PABCSystem.PABCSystem.Cos(((4 * N + F1) / Z1) * 1) / SB1);
						// Every YR joint equals its YL partner and XR - XL is 600. Each right
						// joint's x is therefore its left partner's x plus 600 plus twice the
						// summed wobble of arms 1 up to that joint, and that doubled sum is the
						// horizontal disparity between the pictures.
						YR1 = YRN + -1 * R1 * PABCSystem.PABCSystem.Cos(((1 * N + F1) / Z1));
						XR1A = XR + -1 * R1 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F1) / Z1)) + (1 * R1 * PABCSystem.PABCSystem.Sin(((4 * (N + 1) + F1) / Z1) * 1) / SB1 + 1 * R1 * PABCSystem.PABCSystem.Cos(((4 * (N + 1) + F1) / Z1) * 1) / SB1);
						YR1A = YRN + -1 * R1 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F1) / Z1));
						XR2 = XR1 + -1 * R2 * PABCSystem.PABCSystem.Sin(((1 * N + F2) / Z2)) + (1 * R2 * PABCSystem.PABCSystem.Sin(((4 * N + F2) / Z2) * 1) / SB2 + 1 * R2 * PABCSystem.PABCSystem.Cos(((4 * N + F2) / Z2) * 1) / SB2);
						YR2 = YR1 + -1 * R2 * PABCSystem.PABCSystem.Cos(((1 * N + F2) / Z2));
						XR2A = XR1A + -1 * R2 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F2) / Z2)) + (1 * R2 * PABCSystem.PABCSystem.Sin(((4 * (N + 1) + F2) / Z2) * 1) / SB2 + 1 * R2 * PABCSystem.PABCSystem.Cos(((4 * (N + 1) + F2) / Z2) * 1) / SB2);
						YR2A = YR1A + -1 * R2 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F2) / Z2));
						XR3 = XR2 + -1 * R3 * PABCSystem.PABCSystem.Sin(((1 * N + F3) / Z3)) + (1 * R3 * PABCSystem.PABCSystem.Sin(((3 * N + F3) / Z3) * 1) / SB3 + 1 * R3 * PABCSystem.PABCSystem.Cos(((3 * N + F3) / Z3) * 1) / SB3);
						YR3 = YR2 + -1 * R3 * PABCSystem.PABCSystem.Cos(((1 * N + F3) / Z3));
						XR3A = XR2A + -1 * R3 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F3) / Z3)) + (1 * R3 * PABCSystem.PABCSystem.Sin(((3 * (N + 1) + F3) / Z3) * 1) / SB3 + 1 * R3 * PABCSystem.PABCSystem.Cos(((3 * (N + 1) + F3) / Z3) * 1) / SB3);
						YR3A = YR2A + -1 * R3 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F3) / Z3));
						XR4 = XR3 + -1 * R4 * PABCSystem.PABCSystem.Sin(((1 * N + F4) / Z4)) + (1 * R4 * PABCSystem.PABCSystem.Sin(((3 * N + F4) / Z4) * 1) / SB4 + 1 * R4 * PABCSystem.PABCSystem.Cos(((3 * N + F4) / Z4) * 1) / SB4);
						YR4 = YR3 + -1 * R4 * PABCSystem.PABCSystem.Cos(((1 * N + F4) / Z4));
						XR4A = XR3A + -1 * R4 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F4) / Z4)) + (1 * R4 * PABCSystem.PABCSystem.Sin(((3 * (N + 1) + F4) / Z4) * 1) / SB4 + 1 * R4 * PABCSystem.PABCSystem.Cos(((3 * (N + 1) + F4) / Z4) * 1) / SB4);
						YR4A = YR3A + -1 * R4 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F4) / Z4));
						XR5 = XR4 + -1 * R5 * PABCSystem.PABCSystem.Sin(((1 * N + F5) / Z5)) + (1 * R5 * PABCSystem.PABCSystem.Sin(((3 * N + F5) / Z5) * 1) / SB5 + 1 * R5 * PABCSystem.PABCSystem.Cos(((3 * N + F5) / Z5) * 1) / SB5);
						YR5 = YR4 + -1 * R5 * PABCSystem.PABCSystem.Cos(((1 * N + F5) / Z5));
						XR5A = XR4A + -1 * R5 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F5) / Z5)) + (1 * R5 * PABCSystem.PABCSystem.Sin(((3 * (N + 1) + F5) / Z5) * 1) / SB5 + 1 * R5 * PABCSystem.PABCSystem.Cos(((3 * (N + 1) + F5) / Z5) * 1) / SB5);
						YR5A = YR4A + -1 * R5 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F5) / Z5));
						XR6 = XR5 + -1 * R6 * PABCSystem.PABCSystem.Sin(((1 * N + F6) / Z6)) + (1 * R6 * PABCSystem.PABCSystem.Sin(((2 * N + F6) / Z6) * 1) / SB6 + 1 * R6 * PABCSystem.PABCSystem.Cos(((2 * N + F6) / Z6) * 1) / SB6);
						YR6 = YR5 + -1 * R6 * PABCSystem.PABCSystem.Cos(((1 * N + F6) / Z6));
						XR6A = XR5A + -1 * R6 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F6) / Z6)) + (1 * R6 * PABCSystem.PABCSystem.Sin(((2 * (N + 1) + F6) / Z6) * 1) / SB6 + 1 * R6 * PABCSystem.PABCSystem.Cos(((2 * (N + 1) + F6) / Z6) * 1) / SB6);
						YR6A = YR5A + -1 * R6 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F6) / Z6));
						XR7 = XR6 + -1 * R7 * PABCSystem.PABCSystem.Sin(((1 * N + F7) / Z7)) + (1 * R7 * PABCSystem.PABCSystem.Sin(((2 * N + F7) / Z7) * 1) / SB7 + 1 * R7 * PABCSystem.PABCSystem.Cos(((2 * N + F7) / Z7) * 1) / SB7);
						YR7 = YR6 + -1 * R7 * PABCSystem.PABCSystem.Cos(((1 * N + F7) / Z7));
						XR7A = XR6A + -1 * R7 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F7) / Z7)) + (1 * R7 * PABCSystem.PABCSystem.Sin(((2 * (N + 1) + F7) / Z7) * 1) / SB7 + 1 * R7 * PABCSystem.PABCSystem.Cos(((2 * (N + 1) + F7) / Z7) * 1) / SB7);
						YR7A = YR6A + -1 * R7 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F7) / Z7));
						XR8 = XR7 + -1 * R8 * PABCSystem.PABCSystem.Sin(((1 * N + F8) / Z8)) + (1 * R8 * PABCSystem.PABCSystem.Sin(((2 * N + F8) / Z8) * 1) / SB8 + 1 * R8 * PABCSystem.PABCSystem.Cos(((2 * N + F8) / Z8) * 1) / SB8);
						YR8 = YR7 + -1 * R8 * PABCSystem.PABCSystem.Cos(((1 * N + F8) / Z8));
						XR8A = XR7A + -1 * R8 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F8) / Z8)) + (1 * R8 * PABCSystem.PABCSystem.Sin(((2 * (N + 1) + F8) / Z8) * 1) / SB8 + 1 * R8 * PABCSystem.PABCSystem.Cos(((2 * (N + 1) + F8) / Z8) * 1) / SB8);
						YR8A = YR7A + -1 * R8 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F8) / Z8));
						XR9 = XR8 + -1 * R9 * PABCSystem.PABCSystem.Sin(((1 * N + F9) / Z9)) + (1 * R9 * PABCSystem.PABCSystem.Sin(((2 * N + F9) / Z9) * 1) / SB9 + 1 * R9 * PABCSystem.PABCSystem.Cos(((2 * N + F9) / Z9) * 1) / SB9);
						YR9 = YR8 + -1 * R9 * PABCSystem.PABCSystem.Cos(((1 * N + F9) / Z9));
						XR9A = XR8A + -1 * R9 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F9) / Z9)) + (1 * R9 * PABCSystem.PABCSystem.Sin(((2 * (N + 1) + F9) / Z9) * 1) / SB9 + 1 * R9 * PABCSystem.PABCSystem.Cos(((2 * (N + 1) + F9) / Z9) * 1) / SB9);
						YR9A = YR8A + -1 * R9 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F9) / Z9));
						XR10 = XR9 + -1 * R10 * PABCSystem.PABCSystem.Sin(((1 * N + F10) / Z10)) + (1 * R10 * PABCSystem.PABCSystem.Sin(((1 * N + F10) / Z10) * 1) / SB10 + 1 * R10 * PABCSystem.PABCSystem.Cos(((1 * N + F10) / Z10) * 1) / SB10);
						YR10 = YR9 + -1 * R10 * PABCSystem.PABCSystem.Cos(((1 * N + F10) / Z10));
						XR10A = XR9A + -1 * R10 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F10) / Z10)) + (1 * R10 * PABCSystem.PABCSystem.Sin(((1 * (N + 1) + F10) / Z10) * 1) / SB10 + 1 * R10 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F10) / Z10) * 1) / SB10);
						YR10A = YR9A + -1 * R10 * PABCSystem.PABCSystem.Cos(((1 * (N + 1) + F10) / Z10));
						// The per-step sleep is what makes the curve appear to grow instead of
						// appearing all at once.
						PABCSystem.PABCSystem.Sleep(S);
						// The pen width is set again each step so that the width chosen for this
						// pass stays in force throughout the drawing.
						GraphABC.GraphABC.Pen().Width = H;
						// This block maps LL to which joints get plotted. LL 2 to 10 trace the end
						// of arm LL. LL 11 to 23 trace two or three different joints. LL 24 to 54
						// also fill the XLL4 to XLL9 pairs, which are joined to each other at the
						// same instant. Those pairs draw chords between two joints rather than a
						// traced path, so they have no "A" (next step) copy.
						if (LL == 2)
							XLL1 = XL2;
						// For LL 2 to 10, the eight statements per layout copy the x and y of
						// joint LL, at N and at N+1, into slot 1 of both pictures.
						if (LL == 2)
							XLL1A = XL2A;
						if (LL == 2)
							XRR1 = XR2;
						if (LL == 2)
							XRR1A = XR2A;
						if (LL == 2)
							YLL1 = YL2;
						if (LL == 2)
							YLL1A = YL2A;
						if (LL == 2)
							YRR1 = YR2;
						if (LL == 2)
							YRR1A = YR2A;
						if (LL == 3)
							XLL1 = XL3;
						if (LL == 3)
							XLL1A = XL3A;
						if (LL == 3)
							XRR1 = XR3;
						if (LL == 3)
							XRR1A = XR3A;
						if (LL == 3)
							YLL1 = YL3;
						if (LL == 3)
							YLL1A = YL3A;
						if (LL == 3)
							YRR1 = YR3;
						if (LL == 3)
							YRR1A = YR3A;
						if (LL == 4)
							XLL1 = XL4;
						if (LL == 4)
							XLL1A = XL4A;
						if (LL == 4)
							XRR1 = XR4;
						if (LL == 4)
							XRR1A = XR4A;
						if (LL == 4)
							YLL1 = YL4;
						if (LL == 4)
							YLL1A = YL4A;
						if (LL == 4)
							YRR1 = YR4;
						if (LL == 4)
							YRR1A = YR4A;
						if (LL == 5)
							XLL1 = XL5;
						if (LL == 5)
							XLL1A = XL5A;
						if (LL == 5)
							XRR1 = XR5;
						if (LL == 5)
							XRR1A = XR5A;
						if (LL == 5)
							YLL1 = YL5;
						if (LL == 5)
							YLL1A = YL5A;
						if (LL == 5)
							YRR1 = YR5;
						if (LL == 5)
							YRR1A = YR5A;
						if (LL == 6)
							XLL1 = XL6;
						if (LL == 6)
							XLL1A = XL6A;
						if (LL == 6)
							XRR1 = XR6;
						if (LL == 6)
							XRR1A = XR6A;
						if (LL == 6)
							YLL1 = YL6;
						if (LL == 6)
							YLL1A = YL6A;
						if (LL == 6)
							YRR1 = YR6;
						if (LL == 6)
							YRR1A = YR6A;
						if (LL == 7)
							XLL1 = XL7;
						if (LL == 7)
							XLL1A = XL7A;
						if (LL == 7)
							XRR1 = XR7;
						if (LL == 7)
							XRR1A = XR7A;
						if (LL == 7)
							YLL1 = YL7;
						if (LL == 7)
							YLL1A = YL7A;
						if (LL == 7)
							YRR1 = YR7;
						if (LL == 7)
							YRR1A = YR7A;
						if (LL == 8)
							XLL1 = XL8;
						if (LL == 8)
							XLL1A = XL8A;
						if (LL == 8)
							XRR1 = XR8;
						if (LL == 8)
							XRR1A = XR8A;
						if (LL == 8)
							YLL1 = YL8;
						if (LL == 8)
							YLL1A = YL8A;
						if (LL == 8)
							YRR1 = YR8;
						if (LL == 8)
							YRR1A = YR8A;
						if (LL == 9)
							XLL1 = XL9;
						if (LL == 9)
							XLL1A = XL9A;
						if (LL == 9)
							XRR1 = XR9;
						if (LL == 9)
							XRR1A = XR9A;
						if (LL == 9)
							YLL1 = YL9;
						if (LL == 9)
							YLL1A = YL9A;
						if (LL == 9)
							YRR1 = YR9;
						if (LL == 9)
							YRR1A = YR9A;
						if (LL == 10)
							XLL1 = XL10;
						if (LL == 10)
							XLL1A = XL10A;
						if (LL == 10)
							XRR1 = XR10;
						if (LL == 10)
							XRR1A = XR10A;
						if (LL == 10)
							YLL1 = YL10;
						if (LL == 10)
							YLL1A = YL10A;
						if (LL == 10)
							YRR1 = YR10;
						if (LL == 10)
							YRR1A = YR10A;
						// Layout 11 traces joints 3, 5 and 7 into slots 1, 2 and 3, which are
						// drawn green, red and blue.
						if (LL == 11)
							XLL1 = XL3;
						if (LL == 11)
							XLL1A = XL3A;
						if (LL == 11)
							XRR1 = XR3;
						if (LL == 11)
							XRR1A = XR3A;
						if (LL == 11)
							YLL1 = YL3;
						if (LL == 11)
							YLL1A = YL3A;
						if (LL == 11)
							YRR1 = YR3;
						if (LL == 11)
							YRR1A = YR3A;
						if (LL == 11)
							XLL2 = XL5;
						if (LL == 11)
							XLL2A = XL5A;
						if (LL == 11)
							XRR2 = XR5;
						if (LL == 11)
							XRR2A = XR5A;
						if (LL == 11)
							YLL2 = YL5;
						if (LL == 11)
							YLL2A = YL5A;
						if (LL == 11)
							YRR2 = YR5;
						if (LL == 11)
							YRR2A = YR5A;
						if (LL == 11)
							XLL3 = XL7;
						if (LL == 11)
							XLL3A = XL7A;
						if (LL == 11)
							XRR3 = XR7;
						if (LL == 11)
							XRR3A = XR7A;
						if (LL == 11)
							YLL3 = YL7;
						if (LL == 11)
							YLL3A = YL7A;
						if (LL == 11)
							YRR3 = YR7;
						if (LL == 11)
							YRR3A = YR7A;
						// Layout 12 traces joints 4, 6 and 8.
						if (LL == 12)
							XLL1 = XL4;
						if (LL == 12)
							XLL1A = XL4A;
						if (LL == 12)
							XRR1 = XR4;
						if (LL == 12)
							XRR1A = XR4A;
						if (LL == 12)
							YLL1 = YL4;
						if (LL == 12)
							YLL1A = YL4A;
						if (LL == 12)
							YRR1 = YR4;
						if (LL == 12)
							YRR1A = YR4A;
						if (LL == 12)
							XLL2 = XL6;
						if (LL == 12)
							XLL2A = XL6A;
						if (LL == 12)
							XRR2 = XR6;
						if (LL == 12)
							XRR2A = XR6A;
						if (LL == 12)
							YLL2 = YL6;
						if (LL == 12)
							YLL2A = YL6A;
						if (LL == 12)
							YRR2 = YR6;
						if (LL == 12)
							YRR2A = YR6A;
						if (LL == 12)
							XLL3 = XL8;
						if (LL == 12)
							XLL3A = XL8A;
						if (LL == 12)
							XRR3 = XR8;
						if (LL == 12)
							XRR3A = XR8A;
						if (LL == 12)
							YLL3 = YL8;
						if (LL == 12)
							YLL3A = YL8A;
						if (LL == 12)
							YRR3 = YR8;
						if (LL == 12)
							YRR3A = YR8A;
						// Layout 13 traces joints 5, 7 and 9.
						if (LL == 13)
							XLL1 = XL5;
						if (LL == 13)
							XLL1A = XL5A;
						if (LL == 13)
							XRR1 = XR5;
						if (LL == 13)
							XRR1A = XR5A;
						if (LL == 13)
							YLL1 = YL5;
						if (LL == 13)
							YLL1A = YL5A;
						if (LL == 13)
							YRR1 = YR5;
						if (LL == 13)
							YRR1A = YR5A;
						if (LL == 13)
							XLL2 = XL7;
						if (LL == 13)
							XLL2A = XL7A;
						if (LL == 13)
							XRR2 = XR7;
						if (LL == 13)
							XRR2A = XR7A;
						if (LL == 13)
							YLL2 = YL7;
						if (LL == 13)
							YLL2A = YL7A;
						if (LL == 13)
							YRR2 = YR7;
						if (LL == 13)
							YRR2A = YR7A;
						if (LL == 13)
							XLL3 = XL9;
						if (LL == 13)
							XLL3A = XL9A;
						if (LL == 13)
							XRR3 = XR9;
						if (LL == 13)
							XRR3A = XR9A;
						if (LL == 13)
							YLL3 = YL9;
						if (LL == 13)
							YLL3A = YL9A;
						if (LL == 13)
							YRR3 = YR9;
						if (LL == 13)
							YRR3A = YR9A;
						// Layout 14 traces joints 6, 8 and 10, the last of the every-second-joint
						// layouts.
						if (LL == 14)
							XLL1 = XL6;
						if (LL == 14)
							XLL1A = XL6A;
						if (LL == 14)
							XRR1 = XR6;
						if (LL == 14)
							XRR1A = XR6A;
						if (LL == 14)
							YLL1 = YL6;
						if (LL == 14)
							YLL1A = YL6A;
						if (LL == 14)
							YRR1 = YR6;
						if (LL == 14)
							YRR1A = YR6A;
						if (LL == 14)
							XLL2 = XL8;
						if (LL == 14)
							XLL2A = XL8A;
						if (LL == 14)
							XRR2 = XR8;
						if (LL == 14)
							XRR2A = XR8A;
						if (LL == 14)
							YLL2 = YL8;
						if (LL == 14)
							YLL2A = YL8A;
						if (LL == 14)
							YRR2 = YR8;
						if (LL == 14)
							YRR2A = YR8A;
						if (LL == 14)
							XLL3 = XL10;
						if (LL == 14)
							XLL3A = XL10A;
						if (LL == 14)
							XRR3 = XR10;
						if (LL == 14)
							XRR3A = XR10A;
						if (LL == 14)
							YLL3 = YL10;
						if (LL == 14)
							YLL3A = YL10A;
						if (LL == 14)
							YRR3 = YR10;
						if (LL == 14)
							YRR3A = YR10A;
						// Layouts 15 to 17 take three joints in a different order. Layout 15
						// traces joints 2, 8 and 5.
						if (LL == 15)
							XLL1 = XL2;
						if (LL == 15)
							XLL1A = XL2A;
						if (LL == 15)
							XRR1 = XR2;
						if (LL == 15)
							XRR1A = XR2A;
						if (LL == 15)
							YLL1 = YL2;
						if (LL == 15)
							YLL1A = YL2A;
						if (LL == 15)
							YRR1 = YR2;
						if (LL == 15)
							YRR1A = YR2A;
						if (LL == 15)
							XLL2 = XL8;
						if (LL == 15)
							XLL2A = XL8A;
						if (LL == 15)
							XRR2 = XR8;
						if (LL == 15)
							XRR2A = XR8A;
						if (LL == 15)
							YLL2 = YL8;
						if (LL == 15)
							YLL2A = YL8A;
						if (LL == 15)
							YRR2 = YR8;
						if (LL == 15)
							YRR2A = YR8A;
						if (LL == 15)
							XLL3 = XL5;
						if (LL == 15)
							XLL3A = XL5A;
						if (LL == 15)
							XRR3 = XR5;
						if (LL == 15)
							XRR3A = XR5A;
						if (LL == 15)
							YLL3 = YL5;
						if (LL == 15)
							YLL3A = YL5A;
						if (LL == 15)
							YRR3 = YR5;
						if (LL == 15)
							YRR3A = YR5A;
						// Layout 16 traces joints 3, 9 and 6.
						if (LL == 16)
							XLL1 = XL3;
						if (LL == 16)
							XLL1A = XL3A;
						if (LL == 16)
							XRR1 = XR3;
						if (LL == 16)
							XRR1A = XR3A;
						if (LL == 16)
							YLL1 = YL3;
						if (LL == 16)
							YLL1A = YL3A;
						if (LL == 16)
							YRR1 = YR3;
						if (LL == 16)
							YRR1A = YR3A;
						if (LL == 16)
							XLL2 = XL9;
						if (LL == 16)
							XLL2A = XL9A;
						if (LL == 16)
							XRR2 = XR9;
						if (LL == 16)
							XRR2A = XR9A;
						if (LL == 16)
							YLL2 = YL9;
						if (LL == 16)
							YLL2A = YL9A;
						if (LL == 16)
							YRR2 = YR9;
						if (LL == 16)
							YRR2A = YR9A;
						if (LL == 16)
							XLL3 = XL6;
						if (LL == 16)
							XLL3A = XL6A;
						if (LL == 16)
							XRR3 = XR6;
						if (LL == 16)
							XRR3A = XR6A;
						if (LL == 16)
							YLL3 = YL6;
						if (LL == 16)
							YLL3A = YL6A;
						if (LL == 16)
							YRR3 = YR6;
						if (LL == 16)
							YRR3A = YR6A;
						// Layout 17 traces joints 4, 10 and 7.
						if (LL == 17)
							XLL1 = XL4;
						if (LL == 17)
							XLL1A = XL4A;
						if (LL == 17)
							XRR1 = XR4;
						if (LL == 17)
							XRR1A = XR4A;
						if (LL == 17)
							YLL1 = YL4;
						if (LL == 17)
							YLL1A = YL4A;
						if (LL == 17)
							YRR1 = YR4;
						if (LL == 17)
							YRR1A = YR4A;
						if (LL == 17)
							XLL2 = XL10;
						if (LL == 17)
							XLL2A = XL10A;
						if (LL == 17)
							XRR2 = XR10;
						if (LL == 17)
							XRR2A = XR10A;
						if (LL == 17)
							YLL2 = YL10;
						if (LL == 17)
							YLL2A = YL10A;
						if (LL == 17)
							YRR2 = YR10;
						if (LL == 17)
							YRR2A = YR10A;
						if (LL == 17)
							XLL3 = XL7;
						if (LL == 17)
							XLL3A = XL7A;
						if (LL == 17)
							XRR3 = XR7;
						if (LL == 17)
							XRR3A = XR7A;
						if (LL == 17)
							YLL3 = YL7;
						if (LL == 17)
							YLL3A = YL7A;
						if (LL == 17)
							YRR3 = YR7;
						if (LL == 17)
							YRR3A = YR7A;
						// Layouts 18 to 23 trace two joints three apart: 18 uses joints 2 and 5,
						// 19 uses 3 and 6, up to 23 with 7 and 10. Slot 3 is not written for these
						// layouts, and their drawing branch does not read it.
						if (LL == 18)
							XLL1 = XL2;
						if (LL == 18)
							XLL1A = XL2A;
						if (LL == 18)
							XRR1 = XR2;
						if (LL == 18)
							XRR1A = XR2A;
						if (LL == 18)
							YLL1 = YL2;
						if (LL == 18)
							YLL1A = YL2A;
						if (LL == 18)
							YRR1 = YR2;
						if (LL == 18)
							YRR1A = YR2A;
						if (LL == 18)
							XLL2 = XL5;
						if (LL == 18)
							XLL2A = XL5A;
						if (LL == 18)
							XRR2 = XR5;
						if (LL == 18)
							XRR2A = XR5A;
						if (LL == 18)
							YLL2 = YL5;
						if (LL == 18)
							YLL2A = YL5A;
						if (LL == 18)
							YRR2 = YR5;
						if (LL == 18)
							YRR2A = YR5A;
						if (LL == 19)
							XLL1 = XL3;
						if (LL == 19)
							XLL1A = XL3A;
						if (LL == 19)
							XRR1 = XR3;
						if (LL == 19)
							XRR1A = XR3A;
						if (LL == 19)
							YLL1 = YL3;
						if (LL == 19)
							YLL1A = YL3A;
						if (LL == 19)
							YRR1 = YR3;
						if (LL == 19)
							YRR1A = YR3A;
						if (LL == 19)
							XLL2 = XL6;
						if (LL == 19)
							XLL2A = XL6A;
						if (LL == 19)
							XRR2 = XR6;
						if (LL == 19)
							XRR2A = XR6A;
						if (LL == 19)
							YLL2 = YL6;
						if (LL == 19)
							YLL2A = YL6A;
						if (LL == 19)
							YRR2 = YR6;
						if (LL == 19)
							YRR2A = YR6A;
						if (LL == 20)
							XLL1 = XL4;
						if (LL == 20)
							XLL1A = XL4A;
						if (LL == 20)
							XRR1 = XR4;
						if (LL == 20)
							XRR1A = XR4A;
						if (LL == 20)
							YLL1 = YL4;
						if (LL == 20)
							YLL1A = YL4A;
						if (LL == 20)
							YRR1 = YR4;
						if (LL == 20)
							YRR1A = YR4A;
						if (LL == 20)
							XLL2 = XL7;
						if (LL == 20)
							XLL2A = XL7A;
						if (LL == 20)
							XRR2 = XR7;
						if (LL == 20)
							XRR2A = XR7A;
						if (LL == 20)
							YLL2 = YL7;
						if (LL == 20)
							YLL2A = YL7A;
						if (LL == 20)
							YRR2 = YR7;
						if (LL == 20)
							YRR2A = YR7A;
						if (LL == 21)
							XLL1 = XL5;
						if (LL == 21)
							XLL1A = XL5A;
						if (LL == 21)
							XRR1 = XR5;
						if (LL == 21)
							XRR1A = XR5A;
						if (LL == 21)
							YLL1 = YL5;
						if (LL == 21)
							YLL1A = YL5A;
						if (LL == 21)
							YRR1 = YR5;
						if (LL == 21)
							YRR1A = YR5A;
						if (LL == 21)
							XLL2 = XL8;
						if (LL == 21)
							XLL2A = XL8A;
						if (LL == 21)
							XRR2 = XR8;
						if (LL == 21)
							XRR2A = XR8A;
						if (LL == 21)
							YLL2 = YL8;
						if (LL == 21)
							YLL2A = YL8A;
						if (LL == 21)
							YRR2 = YR8;
						if (LL == 21)
							YRR2A = YR8A;
						if (LL == 22)
							XLL1 = XL6;
						if (LL == 22)
							XLL1A = XL6A;
						if (LL == 22)
							XRR1 = XR6;
						if (LL == 22)
							XRR1A = XR6A;
						if (LL == 22)
							YLL1 = YL6;
						if (LL == 22)
							YLL1A = YL6A;
						if (LL == 22)
							YRR1 = YR6;
						if (LL == 22)
							YRR1A = YR6A;
						if (LL == 22)
							XLL2 = XL9;
						if (LL == 22)
							XLL2A = XL9A;
						if (LL == 22)
							XRR2 = XR9;
						if (LL == 22)
							XRR2A = XR9A;
						if (LL == 22)
							YLL2 = YL9;
						if (LL == 22)
							YLL2A = YL9A;
						if (LL == 22)
							YRR2 = YR9;
						if (LL == 22)
							YRR2A = YR9A;
						if (LL == 23)
							XLL1 = XL7;
						if (LL == 23)
							XLL1A = XL7A;
						if (LL == 23)
							XRR1 = XR7;
						if (LL == 23)
							XRR1A = XR7A;
						if (LL == 23)
							YLL1 = YL7;
						if (LL == 23)
							YLL1A = YL7A;
						if (LL == 23)
							YRR1 = YR7;
						if (LL == 23)
							YRR1A = YR7A;
						if (LL == 23)
							XLL2 = XL10;
						if (LL == 23)
							XLL2A = XL10A;
						if (LL == 23)
							XRR2 = XR10;
						if (LL == 23)
							XRR2A = XR10A;
						if (LL == 23)
							YLL2 = YL10;
						if (LL == 23)
							YLL2A = YL10A;
						if (LL == 23)
							YRR2 = YR10;
						if (LL == 23)
							YRR2A = YR10A;
						// Layouts 24 to 30 take two joints two apart, from 24 with joints 2 and 4
						// up to 30 with 8 and 10. The same pair fills slots 1 and 2, which are
						// traced, and slots 4 and 5, which are joined by a chord at each step.
						if (LL == 24)
							XLL1 = XL2;
						if (LL == 24)
							XLL1A = XL2A;
						if (LL == 24)
							XRR1 = XR2;
						if (LL == 24)
							XRR1A = XR2A;
						if (LL == 24)
							YLL1 = YL2;
						if (LL == 24)
							YLL1A = YL2A;
						if (LL == 24)
							YRR1 = YR2;
						if (LL == 24)
							YRR1A = YR2A;
						if (LL == 24)
							XLL2 = XL4;
						if (LL == 24)
							XLL2A = XL4A;
						if (LL == 24)
							XRR2 = XR4;
						if (LL == 24)
							XRR2A = XR4A;
						if (LL == 24)
							YLL2 = YL4;
						if (LL == 24)
							YLL2A = YL4A;
						if (LL == 24)
							YRR2 = YR4;
						if (LL == 24)
							YRR2A = YR4A;
						if (LL == 24)
							XLL4 = XL2;
						if (LL == 24)
							YLL4 = YL2;
						if (LL == 24)
							XRR4 = XR2;
						if (LL == 24)
							YRR4 = YR2;
						if (LL == 24)
							XLL5 = XL4;
						if (LL == 24)
							YLL5 = YL4;
						if (LL == 24)
							XRR5 = XR4;
						if (LL == 24)
							YRR5 = YR4;
						if (LL == 25)
							XLL1 = XL3;
						if (LL == 25)
							XLL1A = XL3A;
						if (LL == 25)
							XRR1 = XR3;
						if (LL == 25)
							XRR1A = XR3A;
						if (LL == 25)
							YLL1 = YL3;
						if (LL == 25)
							YLL1A = YL3A;
						if (LL == 25)
							YRR1 = YR3;
						if (LL == 25)
							YRR1A = YR3A;
						if (LL == 25)
							XLL2 = XL5;
						if (LL == 25)
							XLL2A = XL5A;
						if (LL == 25)
							XRR2 = XR5;
						if (LL == 25)
							XRR2A = XR5A;
						if (LL == 25)
							YLL2 = YL5;
						if (LL == 25)
							YLL2A = YL5A;
						if (LL == 25)
							YRR2 = YR5;
						if (LL == 25)
							YRR2A = YR5A;
						if (LL == 25)
							XLL4 = XL3;
						if (LL == 25)
							YLL4 = YL3;
						if (LL == 25)
							XRR4 = XR3;
						if (LL == 25)
							YRR4 = YR3;
						if (LL == 25)
							XLL5 = XL5;
						if (LL == 25)
							YLL5 = YL5;
						if (LL == 25)
							XRR5 = XR5;
						if (LL == 25)
							YRR5 = YR5;
						if (LL == 26)
							XLL1 = XL4;
						if (LL == 26)
							XLL1A = XL4A;
						if (LL == 26)
							XRR1 = XR4;
						if (LL == 26)
							XRR1A = XR4A;
						if (LL == 26)
							YLL1 = YL4;
						if (LL == 26)
							YLL1A = YL4A;
						if (LL == 26)
							YRR1 = YR4;
						if (LL == 26)
							YRR1A = YR4A;
						if (LL == 26)
							XLL2 = XL6;
						if (LL == 26)
							XLL2A = XL6A;
						if (LL == 26)
							XRR2 = XR6;
						if (LL == 26)
							XRR2A = XR6A;
						if (LL == 26)
							YLL2 = YL6;
						if (LL == 26)
							YLL2A = YL6A;
						if (LL == 26)
							YRR2 = YR6;
						if (LL == 26)
							YRR2A = YR6A;
						if (LL == 26)
							XLL4 = XL4;
						if (LL == 26)
							YLL4 = YL4;
						if (LL == 26)
							XRR4 = XR4;
						if (LL == 26)
							YRR4 = YR4;
						if (LL == 26)
							XLL5 = XL6;
						if (LL == 26)
							YLL5 = YL6;
						if (LL == 26)
							XRR5 = XR6;
						if (LL == 26)
							YRR5 = YR6;
						if (LL == 27)
							XLL1 = XL5;
						if (LL == 27)
							XLL1A = XL5A;
						if (LL == 27)
							XRR1 = XR5;
						if (LL == 27)
							XRR1A = XR5A;
						if (LL == 27)
							YLL1 = YL5;
						if (LL == 27)
							YLL1A = YL5A;
						if (LL == 27)
							YRR1 = YR5;
						if (LL == 27)
							YRR1A = YR5A;
						if (LL == 27)
							XLL2 = XL7;
						if (LL == 27)
							XLL2A = XL7A;
						if (LL == 27)
							XRR2 = XR7;
						if (LL == 27)
							XRR2A = XR7A;
						if (LL == 27)
							YLL2 = YL7;
						if (LL == 27)
							YLL2A = YL7A;
						if (LL == 27)
							YRR2 = YR7;
						if (LL == 27)
							YRR2A = YR7A;
						if (LL == 27)
							XLL4 = XL5;
						if (LL == 27)
							YLL4 = YL5;
						if (LL == 27)
							XRR4 = XR5;
						if (LL == 27)
							YRR4 = YR5;
						if (LL == 27)
							XLL5 = XL7;
						if (LL == 27)
							YLL5 = YL7;
						if (LL == 27)
							XRR5 = XR7;
						if (LL == 27)
							YRR5 = YR7;
						if (LL == 28)
							XLL1 = XL6;
						if (LL == 28)
							XLL1A = XL6A;
						if (LL == 28)
							XRR1 = XR6;
						if (LL == 28)
							XRR1A = XR6A;
						if (LL == 28)
							YLL1 = YL6;
						if (LL == 28)
							YLL1A = YL6A;
						if (LL == 28)
							YRR1 = YR6;
						if (LL == 28)
							YRR1A = YR6A;
						if (LL == 28)
							XLL2 = XL8;
						if (LL == 28)
							XLL2A = XL8A;
						if (LL == 28)
							XRR2 = XR8;
						if (LL == 28)
							XRR2A = XR8A;
						if (LL == 28)
							YLL2 = YL8;
						if (LL == 28)
							YLL2A = YL8A;
						if (LL == 28)
							YRR2 = YR8;
						if (LL == 28)
							YRR2A = YR8A;
						if (LL == 28)
							XLL4 = XL6;
						if (LL == 28)
							YLL4 = YL6;
						if (LL == 28)
							XRR4 = XR6;
						if (LL == 28)
							YRR4 = YR6;
						if (LL == 28)
							XLL5 = XL8;
						if (LL == 28)
							YLL5 = YL8;
						if (LL == 28)
							XRR5 = XR8;
						if (LL == 28)
							YRR5 = YR8;
						if (LL == 29)
							XLL1 = XL7;
						if (LL == 29)
							XLL1A = XL7A;
						if (LL == 29)
							XRR1 = XR7;
						if (LL == 29)
							XRR1A = XR7A;
						if (LL == 29)
							YLL1 = YL7;
						if (LL == 29)
							YLL1A = YL7A;
						if (LL == 29)
							YRR1 = YR7;
						if (LL == 29)
							YRR1A = YR7A;
						if (LL == 29)
							XLL2 = XL9;
						if (LL == 29)
							XLL2A = XL9A;
						if (LL == 29)
							XRR2 = XR9;
						if (LL == 29)
							XRR2A = XR9A;
						if (LL == 29)
							YLL2 = YL9;
						if (LL == 29)
							YLL2A = YL9A;
						if (LL == 29)
							YRR2 = YR9;
						if (LL == 29)
							YRR2A = YR9A;
						if (LL == 29)
							XLL4 = XL7;
						if (LL == 29)
							YLL4 = YL7;
						if (LL == 29)
							XRR4 = XR7;
						if (LL == 29)
							YRR4 = YR7;
						if (LL == 29)
							XLL5 = XL9;
						if (LL == 29)
							YLL5 = YL9;
						if (LL == 29)
							XRR5 = XR9;
						if (LL == 29)
							YRR5 = YR9;
						if (LL == 30)
							XLL1 = XL8;
						if (LL == 30)
							XLL1A = XL8A;
						if (LL == 30)
							XRR1 = XR8;
						if (LL == 30)
							XRR1A = XR8A;
						if (LL == 30)
							YLL1 = YL8;
						if (LL == 30)
							YLL1A = YL8A;
						if (LL == 30)
							YRR1 = YR8;
						if (LL == 30)
							YRR1A = YR8A;
						if (LL == 30)
							XLL2 = XL10;
						if (LL == 30)
							XLL2A = XL10A;
						if (LL == 30)
							XRR2 = XR10;
						if (LL == 30)
							XRR2A = XR10A;
						if (LL == 30)
							YLL2 = YL10;
						if (LL == 30)
							YLL2A = YL10A;
						if (LL == 30)
							YRR2 = YR10;
						if (LL == 30)
							YRR2A = YR10A;
						if (LL == 30)
							XLL4 = XL8;
						if (LL == 30)
							YLL4 = YL8;
						if (LL == 30)
							XRR4 = XR8;
						if (LL == 30)
							YRR4 = YR8;
						if (LL == 30)
							XLL5 = XL10;
						if (LL == 30)
							YLL5 = YL10;
						if (LL == 30)
							XRR5 = XR10;
						if (LL == 30)
							YRR5 = YR10;
						// Layouts 31 to 36 follow the same scheme with joints three apart: 31
						// pairs joint 2 with 5, up to 36 with joints 7 and 10.
						if (LL == 31)
							XLL1 = XL2;
						if (LL == 31)
							XLL1A = XL2A;
						if (LL == 31)
							XRR1 = XR2;
						if (LL == 31)
							XRR1A = XR2A;
						if (LL == 31)
							YLL1 = YL2;
						if (LL == 31)
							YLL1A = YL2A;
						if (LL == 31)
							YRR1 = YR2;
						if (LL == 31)
							YRR1A = YR2A;
						if (LL == 31)
							XLL2 = XL5;
						if (LL == 31)
							XLL2A = XL5A;
						if (LL == 31)
							XRR2 = XR5;
						if (LL == 31)
							XRR2A = XR5A;
						if (LL == 31)
							YLL2 = YL5;
						if (LL == 31)
							YLL2A = YL5A;
						if (LL == 31)
							YRR2 = YR5;
						if (LL == 31)
							YRR2A = YR5A;
						if (LL == 31)
							XLL4 = XL2;
						if (LL == 31)
							YLL4 = YL2;
						if (LL == 31)
							XRR4 = XR2;
						if (LL == 31)
							YRR4 = YR2;
						if (LL == 31)
							XLL5 = XL5;
						if (LL == 31)
							YLL5 = YL5;
						if (LL == 31)
							XRR5 = XR5;
						if (LL == 31)
							YRR5 = YR5;
						if (LL == 32)
							XLL1 = XL3;
						if (LL == 32)
							XLL1A = XL3A;
						if (LL == 32)
							XRR1 = XR3;
						if (LL == 32)
							XRR1A = XR3A;
						if (LL == 32)
							YLL1 = YL3;
						if (LL == 32)
							YLL1A = YL3A;
						if (LL == 32)
							YRR1 = YR3;
						if (LL == 32)
							YRR1A = YR3A;
						if (LL == 32)
							XLL2 = XL6;
						if (LL == 32)
							XLL2A = XL6A;
						if (LL == 32)
							XRR2 = XR6;
						if (LL == 32)
							XRR2A = XR6A;
						if (LL == 32)
							YLL2 = YL6;
						if (LL == 32)
							YLL2A = YL6A;
						if (LL == 32)
							YRR2 = YR6;
						if (LL == 32)
							YRR2A = YR6A;
						if (LL == 32)
							XLL4 = XL3;
						if (LL == 32)
							YLL4 = YL3;
						if (LL == 32)
							XRR4 = XR3;
						if (LL == 32)
							YRR4 = YR3;
						if (LL == 32)
							XLL5 = XL6;
						if (LL == 32)
							YLL5 = YL6;
						if (LL == 32)
							XRR5 = XR6;
						if (LL == 32)
							YRR5 = YR6;
						if (LL == 33)
							XLL1 = XL4;
						if (LL == 33)
							XLL1A = XL4A;
						if (LL == 33)
							XRR1 = XR4;
						if (LL == 33)
							XRR1A = XR4A;
						if (LL == 33)
							YLL1 = YL4;
						if (LL == 33)
							YLL1A = YL4A;
						if (LL == 33)
							YRR1 = YR4;
						if (LL == 33)
							YRR1A = YR4A;
						if (LL == 33)
							XLL2 = XL7;
						if (LL == 33)
							XLL2A = XL7A;
						if (LL == 33)
							XRR2 = XR7;
						if (LL == 33)
							XRR2A = XR7A;
						if (LL == 33)
							YLL2 = YL7;
						if (LL == 33)
							YLL2A = YL7A;
						if (LL == 33)
							YRR2 = YR7;
						if (LL == 33)
							YRR2A = YR7A;
						if (LL == 33)
							XLL4 = XL4;
						if (LL == 33)
							YLL4 = YL4;
						if (LL == 33)
							XRR4 = XR4;
						if (LL == 33)
							YRR4 = YR4;
						if (LL == 33)
							XLL5 = XL7;
						if (LL == 33)
							YLL5 = YL7;
						if (LL == 33)
							XRR5 = XR7;
						if (LL == 33)
							YRR5 = YR7;
						if (LL == 34)
							XLL1 = XL5;
						if (LL == 34)
							XLL1A = XL5A;
						if (LL == 34)
							XRR1 = XR5;
						if (LL == 34)
							XRR1A = XR5A;
						if (LL == 34)
							YLL1 = YL5;
						if (LL == 34)
							YLL1A = YL5A;
						if (LL == 34)
							YRR1 = YR5;
						if (LL == 34)
							YRR1A = YR5A;
						if (LL == 34)
							XLL2 = XL8;
						if (LL == 34)
							XLL2A = XL8A;
						if (LL == 34)
							XRR2 = XR8;
						if (LL == 34)
							XRR2A = XR8A;
						if (LL == 34)
							YLL2 = YL8;
						if (LL == 34)
							YLL2A = YL8A;
						if (LL == 34)
							YRR2 = YR8;
						if (LL == 34)
							YRR2A = YR8A;
						if (LL == 34)
							XLL4 = XL5;
						if (LL == 34)
							YLL4 = YL5;
						if (LL == 34)
							XRR4 = XR5;
						if (LL == 34)
							YRR4 = YR5;
						if (LL == 34)
							XLL5 = XL8;
						if (LL == 34)
							YLL5 = YL8;
						if (LL == 34)
							XRR5 = XR8;
						if (LL == 34)
							YRR5 = YR8;
						if (LL == 35)
							XLL1 = XL6;
						if (LL == 35)
							XLL1A = XL6A;
						if (LL == 35)
							XRR1 = XR6;
						if (LL == 35)
							XRR1A = XR6A;
						if (LL == 35)
							YLL1 = YL6;
						if (LL == 35)
							YLL1A = YL6A;
						if (LL == 35)
							YRR1 = YR6;
						if (LL == 35)
							YRR1A = YR6A;
						if (LL == 35)
							XLL2 = XL9;
						if (LL == 35)
							XLL2A = XL9A;
						if (LL == 35)
							XRR2 = XR9;
						if (LL == 35)
							XRR2A = XR9A;
						if (LL == 35)
							YLL2 = YL9;
						if (LL == 35)
							YLL2A = YL9A;
						if (LL == 35)
							YRR2 = YR9;
						if (LL == 35)
							YRR2A = YR9A;
						if (LL == 35)
							XLL4 = XL6;
						if (LL == 35)
							YLL4 = YL6;
						if (LL == 35)
							XRR4 = XR6;
						if (LL == 35)
							YRR4 = YR6;
						if (LL == 35)
							XLL5 = XL9;
						if (LL == 35)
							YLL5 = YL9;
						if (LL == 35)
							XRR5 = XR9;
						if (LL == 35)
							YRR5 = YR9;
						if (LL == 36)
							XLL1 = XL7;
						if (LL == 36)
							XLL1A = XL7A;
						if (LL == 36)
							XRR1 = XR7;
						if (LL == 36)
							XRR1A = XR7A;
						if (LL == 36)
							YLL1 = YL7;
						if (LL == 36)
							YLL1A = YL7A;
						if (LL == 36)
							YRR1 = YR7;
						if (LL == 36)
							YRR1A = YR7A;
						if (LL == 36)
							XLL2 = XL10;
						if (LL == 36)
							XLL2A = XL10A;
						if (LL == 36)
							XRR2 = XR10;
						if (LL == 36)
							XRR2A = XR10A;
						if (LL == 36)
							YLL2 = YL10;
						if (LL == 36)
							YLL2A = YL10A;
						if (LL == 36)
							YRR2 = YR10;
						if (LL == 36)
							YRR2A = YR10A;
						if (LL == 36)
							XLL4 = XL7;
						if (LL == 36)
							YLL4 = YL7;
						if (LL == 36)
							XRR4 = XR7;
						if (LL == 36)
							YRR4 = YR7;
						if (LL == 36)
							XLL5 = XL10;
						if (LL == 36)
							YLL5 = YL10;
						if (LL == 36)
							XRR5 = XR10;
						if (LL == 36)
							YRR5 = YR10;
						// Layouts 37 to 41 use joints four apart: 37 pairs joint 2 with 6, up to
						// 41 with joints 6 and 10.
						if (LL == 37)
							XLL1 = XL2;
						if (LL == 37)
							XLL1A = XL2A;
						if (LL == 37)
							XRR1 = XR2;
						if (LL == 37)
							XRR1A = XR2A;
						if (LL == 37)
							YLL1 = YL2;
						if (LL == 37)
							YLL1A = YL2A;
						if (LL == 37)
							YRR1 = YR2;
						if (LL == 37)
							YRR1A = YR2A;
						if (LL == 37)
							XLL2 = XL6;
						if (LL == 37)
							XLL2A = XL6A;
						if (LL == 37)
							XRR2 = XR6;
						if (LL == 37)
							XRR2A = XR6A;
						if (LL == 37)
							YLL2 = YL6;
						if (LL == 37)
							YLL2A = YL6A;
						if (LL == 37)
							YRR2 = YR6;
						if (LL == 37)
							YRR2A = YR6A;
						if (LL == 37)
							XLL4 = XL2;
						if (LL == 37)
							YLL4 = YL2;
						if (LL == 37)
							XRR4 = XR2;
						if (LL == 37)
							YRR4 = YR2;
						if (LL == 37)
							XLL5 = XL6;
						if (LL == 37)
							YLL5 = YL6;
						if (LL == 37)
							XRR5 = XR6;
						if (LL == 37)
							YRR5 = YR6;
						if (LL == 38)
							XLL1 = XL3;
						if (LL == 38)
							XLL1A = XL3A;
						if (LL == 38)
							XRR1 = XR3;
						if (LL == 38)
							XRR1A = XR3A;
						if (LL == 38)
							YLL1 = YL3;
						if (LL == 38)
							YLL1A = YL3A;
						if (LL == 38)
							YRR1 = YR3;
						if (LL == 38)
							YRR1A = YR3A;
						if (LL == 38)
							XLL2 = XL7;
						if (LL == 38)
							XLL2A = XL7A;
						if (LL == 38)
							XRR2 = XR7;
						if (LL == 38)
							XRR2A = XR7A;
						if (LL == 38)
							YLL2 = YL7;
						if (LL == 38)
							YLL2A = YL7A;
						if (LL == 38)
							YRR2 = YR7;
						if (LL == 38)
							YRR2A = YR7A;
						if (LL == 38)
							XLL4 = XL3;
						if (LL == 38)
							YLL4 = YL3;
						if (LL == 38)
							XRR4 = XR3;
						if (LL == 38)
							YRR4 = YR3;
						if (LL == 38)
							XLL5 = XL7;
						if (LL == 38)
							YLL5 = YL7;
						if (LL == 38)
							XRR5 = XR7;
						if (LL == 38)
							YRR5 = YR7;
						if (LL == 39)
							XLL1 = XL4;
						if (LL == 39)
							XLL1A = XL4A;
						if (LL == 39)
							XRR1 = XR4;
						if (LL == 39)
							XRR1A = XR4A;
						if (LL == 39)
							YLL1 = YL4;
						if (LL == 39)
							YLL1A = YL4A;
						if (LL == 39)
							YRR1 = YR4;
						if (LL == 39)
							YRR1A = YR4A;
						if (LL == 39)
							XLL2 = XL8;
						if (LL == 39)
							XLL2A = XL8A;
						if (LL == 39)
							XRR2 = XR8;
						if (LL == 39)
							XRR2A = XR8A;
						if (LL == 39)
							YLL2 = YL8;
						if (LL == 39)
							YLL2A = YL8A;
						if (LL == 39)
							YRR2 = YR8;
						if (LL == 39)
							YRR2A = YR8A;
						if (LL == 39)
							XLL4 = XL4;
						if (LL == 39)
							YLL4 = YL4;
						if (LL == 39)
							XRR4 = XR4;
						if (LL == 39)
							YRR4 = YR4;
						if (LL == 39)
							XLL5 = XL8;
						if (LL == 39)
							YLL5 = YL8;
						if (LL == 39)
							XRR5 = XR8;
						if (LL == 39)
							YRR5 = YR8;
						if (LL == 40)
							XLL1 = XL5;
						if (LL == 40)
							XLL1A = XL5A;
						if (LL == 40)
							XRR1 = XR5;
						if (LL == 40)
							XRR1A = XR5A;
						if (LL == 40)
							YLL1 = YL5;
						if (LL == 40)
							YLL1A = YL5A;
						if (LL == 40)
							YRR1 = YR5;
						if (LL == 40)
							YRR1A = YR5A;
						if (LL == 40)
							XLL2 = XL9;
						if (LL == 40)
							XLL2A = XL9A;
						if (LL == 40)
							XRR2 = XR9;
						if (LL == 40)
							XRR2A = XR9A;
						if (LL == 40)
							YLL2 = YL9;
						if (LL == 40)
							YLL2A = YL9A;
						if (LL == 40)
							YRR2 = YR9;
						if (LL == 40)
							YRR2A = YR9A;
						if (LL == 40)
							XLL4 = XL5;
						if (LL == 40)
							YLL4 = YL5;
						if (LL == 40)
							XRR4 = XR5;
						if (LL == 40)
							YRR4 = YR5;
						if (LL == 40)
							XLL5 = XL9;
						if (LL == 40)
							YLL5 = YL9;
						if (LL == 40)
							XRR5 = XR9;
						if (LL == 40)
							YRR5 = YR9;
						if (LL == 41)
							XLL1 = XL6;
						if (LL == 41)
							XLL1A = XL6A;
						if (LL == 41)
							XRR1 = XR6;
						if (LL == 41)
							XRR1A = XR6A;
						if (LL == 41)
							YLL1 = YL6;
						if (LL == 41)
							YLL1A = YL6A;
						if (LL == 41)
							YRR1 = YR6;
						if (LL == 41)
							YRR1A = YR6A;
						if (LL == 41)
							XLL2 = XL10;
						if (LL == 41)
							XLL2A = XL10A;
						if (LL == 41)
							XRR2 = XR10;
						if (LL == 41)
							XRR2A = XR10A;
						if (LL == 41)
							YLL2 = YL10;
						if (LL == 41)
							YLL2A = YL10A;
						if (LL == 41)
							YRR2 = YR10;
						if (LL == 41)
							YRR2A = YR10A;
						if (LL == 41)
							XLL4 = XL6;
						if (LL == 41)
							YLL4 = YL6;
						if (LL == 41)
							XRR4 = XR6;
						if (LL == 41)
							YRR4 = YR6;
						if (LL == 41)
							XLL5 = XL10;
						if (LL == 41)
							YLL5 = YL10;
						if (LL == 41)
							XRR5 = XR10;
						if (LL == 41)
							YRR5 = YR10;
						// Layouts 42 to 44 use joints five apart: 3 with 8, 4 with 9, and 5 with
						// 10.
						if (LL == 42)
							XLL1 = XL3;
						if (LL == 42)
							XLL1A = XL3A;
						if (LL == 42)
							XRR1 = XR3;
						if (LL == 42)
							XRR1A = XR3A;
						if (LL == 42)
							YLL1 = YL3;
						if (LL == 42)
							YLL1A = YL3A;
						if (LL == 42)
							YRR1 = YR3;
						if (LL == 42)
							YRR1A = YR3A;
						if (LL == 42)
							XLL2 = XL8;
						if (LL == 42)
							XLL2A = XL8A;
						if (LL == 42)
							XRR2 = XR8;
						if (LL == 42)
							XRR2A = XR8A;
						if (LL == 42)
							YLL2 = YL8;
						if (LL == 42)
							YLL2A = YL8A;
						if (LL == 42)
							YRR2 = YR8;
						if (LL == 42)
							YRR2A = YR8A;
						if (LL == 42)
							XLL4 = XL3;
						if (LL == 42)
							YLL4 = YL3;
						if (LL == 42)
							XRR4 = XR3;
						if (LL == 42)
							YRR4 = YR3;
						if (LL == 42)
							XLL5 = XL8;
						if (LL == 42)
							YLL5 = YL8;
						if (LL == 42)
							XRR5 = XR8;
						if (LL == 42)
							YRR5 = YR8;
						if (LL == 43)
							XLL1 = XL4;
						if (LL == 43)
							XLL1A = XL4A;
						if (LL == 43)
							XRR1 = XR4;
						if (LL == 43)
							XRR1A = XR4A;
						if (LL == 43)
							YLL1 = YL4;
						if (LL == 43)
							YLL1A = YL4A;
						if (LL == 43)
							YRR1 = YR4;
						if (LL == 43)
							YRR1A = YR4A;
						if (LL == 43)
							XLL2 = XL9;
						if (LL == 43)
							XLL2A = XL9A;
						if (LL == 43)
							XRR2 = XR9;
						if (LL == 43)
							XRR2A = XR9A;
						if (LL == 43)
							YLL2 = YL9;
						if (LL == 43)
							YLL2A = YL9A;
						if (LL == 43)
							YRR2 = YR9;
						if (LL == 43)
							YRR2A = YR9A;
						if (LL == 43)
							XLL4 = XL4;
						if (LL == 43)
							YLL4 = YL4;
						if (LL == 43)
							XRR4 = XR4;
						if (LL == 43)
							YRR4 = YR4;
						if (LL == 43)
							XLL5 = XL9;
						if (LL == 43)
							YLL5 = YL9;
						if (LL == 43)
							XRR5 = XR9;
						if (LL == 43)
							YRR5 = YR9;
						if (LL == 44)
							XLL1 = XL5;
						if (LL == 44)
							XLL1A = XL5A;
						if (LL == 44)
							XRR1 = XR5;
						if (LL == 44)
							XRR1A = XR5A;
						if (LL == 44)
							YLL1 = YL5;
						if (LL == 44)
							YLL1A = YL5A;
						if (LL == 44)
							YRR1 = YR5;
						if (LL == 44)
							YRR1A = YR5A;
						if (LL == 44)
							XLL2 = XL10;
						if (LL == 44)
							XLL2A = XL10A;
						if (LL == 44)
							XRR2 = XR10;
						if (LL == 44)
							XRR2A = XR10A;
						if (LL == 44)
							YLL2 = YL10;
						if (LL == 44)
							YLL2A = YL10A;
						if (LL == 44)
							YRR2 = YR10;
						if (LL == 44)
							YRR2A = YR10A;
						if (LL == 44)
							XLL4 = XL5;
						if (LL == 44)
							YLL4 = YL5;
						if (LL == 44)
							XRR4 = XR5;
						if (LL == 44)
							YRR4 = YR5;
						if (LL == 44)
							XLL5 = XL10;
						if (LL == 44)
							YLL5 = YL10;
						if (LL == 44)
							XRR5 = XR10;
						if (LL == 44)
							YRR5 = YR10;
						// Layout 45 traces joints 3, 5 and 4 and joins each pair of them: 3–5 in
						// slots 4 and 5, 3–4 in slots 6 and 7, and 5–4 in slots 8 and 9. Layouts
						// 46 to 50 follow the same pattern with their own three joints.
						if (LL == 45)
							XLL1 = XL3;
						if (LL == 45)
							XLL1A = XL3A;
						if (LL == 45)
							XRR1 = XR3;
						if (LL == 45)
							XRR1A = XR3A;
						if (LL == 45)
							YLL1 = YL3;
						if (LL == 45)
							YLL1A = YL3A;
						if (LL == 45)
							YRR1 = YR3;
						if (LL == 45)
							YRR1A = YR3A;
						if (LL == 45)
							XLL2 = XL5;
						if (LL == 45)
							XLL2A = XL5A;
						if (LL == 45)
							XRR2 = XR5;
						if (LL == 45)
							XRR2A = XR5A;
						if (LL == 45)
							YLL2 = YL5;
						if (LL == 45)
							YLL2A = YL5A;
						if (LL == 45)
							YRR2 = YR5;
						if (LL == 45)
							YRR2A = YR5A;
						if (LL == 45)
							XLL3 = XL4;
						if (LL == 45)
							XLL3A = XL4A;
						if (LL == 45)
							XRR3 = XR4;
						if (LL == 45)
							XRR3A = XR4A;
						if (LL == 45)
							YLL3 = YL4;
						if (LL == 45)
							YLL3A = YL4A;
						if (LL == 45)
							YRR3 = YR4;
						if (LL == 45)
							YRR3A = YR4A;
						if (LL == 45)
							XLL4 = XL3;
						if (LL == 45)
							YLL4 = YL3;
						if (LL == 45)
							XRR4 = XR3;
						if (LL == 45)
							YRR4 = YR3;
						if (LL == 45)
							YLL5 = YL5;
						if (LL == 45)
							XLL5 = XL5;
						if (LL == 45)
							YRR5 = YR5;
						if (LL == 45)
							XRR5 = XR5;
						if (LL == 45)
							YLL6 = YL3;
						if (LL == 45)
							XLL6 = XL3;
						if (LL == 45)
							YRR6 = YR3;
						if (LL == 45)
							XRR6 = XR3;
						if (LL == 45)
							YLL7 = YL4;
						if (LL == 45)
							XLL7 = XL4;
						if (LL == 45)
							YRR7 = YR4;
						if (LL == 45)
							XRR7 = XR4;
						if (LL == 45)
							XLL8 = XL5;
						if (LL == 45)
							YLL8 = YL5;
						if (LL == 45)
							XRR8 = XR5;
						if (LL == 45)
							YRR8 = YR5;
						if (LL == 45)
							XLL9 = XL4;
						if (LL == 45)
							YLL9 = YL4;
						if (LL == 45)
							XRR9 = XR4;
						if (LL == 45)
							YRR9 = YR4;
						// Layout 46 traces joints 5, 7 and 3, with chords 5–7, 5–3 and 7–3.
						if (LL == 46)
							XLL1 = XL5;
						if (LL == 46)
							XLL1A = XL5A;
						if (LL == 46)
							XRR1 = XR5;
						if (LL == 46)
							XRR1A = XR5A;
						if (LL == 46)
							YLL1 = YL5;
						if (LL == 46)
							YLL1A = YL5A;
						if (LL == 46)
							YRR1 = YR5;
						if (LL == 46)
							YRR1A = YR5A;
						if (LL == 46)
							XLL2 = XL7;
						if (LL == 46)
							XLL2A = XL7A;
						if (LL == 46)
							XRR2 = XR7;
						if (LL == 46)
							XRR2A = XR7A;
						if (LL == 46)
							YLL2 = YL7;
						if (LL == 46)
							YLL2A = YL7A;
						if (LL == 46)
							YRR2 = YR7;
						if (LL == 46)
							YRR2A = YR7A;
						if (LL == 46)
							XLL3 = XL3;
						if (LL == 46)
							XLL3A = XL3A;
						if (LL == 46)
							XRR3 = XR3;
						if (LL == 46)
							XRR3A = XR3A;
						if (LL == 46)
							YLL3 = YL3;
						if (LL == 46)
							YLL3A = YL3A;
						if (LL == 46)
							YRR3 = YR3;
						if (LL == 46)
							YRR3A = YR3A;
						if (LL == 46)
							XLL4 = XL5;
						if (LL == 46)
							YLL4 = YL5;
						if (LL == 46)
							XRR4 = XR5;
						if (LL == 46)
							YRR4 = YR5;
						if (LL == 46)
							YLL5 = YL7;
						if (LL == 46)
							XLL5 = XL7;
						if (LL == 46)
							YRR5 = YR7;
						if (LL == 46)
							XRR5 = XR7;
						if (LL == 46)
							YLL6 = YL5;
						if (LL == 46)
							XLL6 = XL5;
						if (LL == 46)
							YRR6 = YR5;
						if (LL == 46)
							XRR6 = XR5;
						if (LL == 46)
							YLL7 = YL3;
						if (LL == 46)
							XLL7 = XL3;
						if (LL == 46)
							YRR7 = YR3;
						if (LL == 46)
							XRR7 = XR3;
						if (LL == 46)
							XLL8 = XL7;
						if (LL == 46)
							YLL8 = YL7;
						if (LL == 46)
							XRR8 = XR7;
						if (LL == 46)
							YRR8 = YR7;
						if (LL == 46)
							XLL9 = XL3;
						if (LL == 46)
							YLL9 = YL3;
						if (LL == 46)
							XRR9 = XR3;
						if (LL == 46)
							YRR9 = YR3;
						// Layout 47 traces joints 3, 6 and 9, with chords 3–6, 3–9 and 6–9.
						if (LL == 47)
							XLL1 = XL3;
						if (LL == 47)
							XLL1A = XL3A;
						if (LL == 47)
							XRR1 = XR3;
						if (LL == 47)
							XRR1A = XR3A;
						if (LL == 47)
							YLL1 = YL3;
						if (LL == 47)
							YLL1A = YL3A;
						if (LL == 47)
							YRR1 = YR3;
						if (LL == 47)
							YRR1A = YR3A;
						if (LL == 47)
							XLL2 = XL6;
						if (LL == 47)
							XLL2A = XL6A;
						if (LL == 47)
							XRR2 = XR6;
						if (LL == 47)
							XRR2A = XR6A;
						if (LL == 47)
							YLL2 = YL6;
						if (LL == 47)
							YLL2A = YL6A;
						if (LL == 47)
							YRR2 = YR6;
						if (LL == 47)
							YRR2A = YR6A;
						if (LL == 47)
							XLL3 = XL9;
						if (LL == 47)
							XLL3A = XL9A;
						if (LL == 47)
							XRR3 = XR9;
						if (LL == 47)
							XRR3A = XR9A;
						if (LL == 47)
							YLL3 = YL9;
						if (LL == 47)
							YLL3A = YL9A;
						if (LL == 47)
							YRR3 = YR9;
						if (LL == 47)
							YRR3A = YR9A;
						if (LL == 47)
							XLL4 = XL3;
						if (LL == 47)
							YLL4 = YL3;
						if (LL == 47)
							XRR4 = XR3;
						if (LL == 47)
							YRR4 = YR3;
						if (LL == 47)
							YLL5 = YL6;
						if (LL == 47)
							XLL5 = XL6;
						if (LL == 47)
							YRR5 = YR6;
						if (LL == 47)
							XRR5 = XR6;
						if (LL == 47)
							YLL6 = YL3;
						if (LL == 47)
							XLL6 = XL3;
						if (LL == 47)
							YRR6 = YR3;
						if (LL == 47)
							XRR6 = XR3;
						if (LL == 47)
							YLL7 = YL9;
						if (LL == 47)
							XLL7 = XL9;
						if (LL == 47)
							YRR7 = YR9;
						if (LL == 47)
							XRR7 = XR9;
						if (LL == 47)
							XLL8 = XL6;
						if (LL == 47)
							YLL8 = YL6;
						if (LL == 47)
							XRR8 = XR6;
						if (LL == 47)
							YRR8 = YR6;
						if (LL == 47)
							XLL9 = XL9;
						if (LL == 47)
							YLL9 = YL9;
						if (LL == 47)
							XRR9 = XR9;
						if (LL == 47)
							YRR9 = YR9;
						// Layout 48 traces joints 4, 7 and 10, with chords 4–7, 4–10 and 7–10.
						if (LL == 48)
							XLL1 = XL4;
						if (LL == 48)
							XLL1A = XL4A;
						if (LL == 48)
							XRR1 = XR4;
						if (LL == 48)
							XRR1A = XR4A;
						if (LL == 48)
							YLL1 = YL4;
						if (LL == 48)
							YLL1A = YL4A;
						if (LL == 48)
							YRR1 = YR4;
						if (LL == 48)
							YRR1A = YR4A;
						if (LL == 48)
							XLL2 = XL7;
						if (LL == 48)
							XLL2A = XL7A;
						if (LL == 48)
							XRR2 = XR7;
						if (LL == 48)
							XRR2A = XR7A;
						if (LL == 48)
							YLL2 = YL7;
						if (LL == 48)
							YLL2A = YL7A;
						if (LL == 48)
							YRR2 = YR7;
						if (LL == 48)
							YRR2A = YR7A;
						if (LL == 48)
							XLL3 = XL10;
						if (LL == 48)
							XLL3A = XL10A;
						if (LL == 48)
							XRR3 = XR10;
						if (LL == 48)
							XRR3A = XR10A;
						if (LL == 48)
							YLL3 = YL10;
						if (LL == 48)
							YLL3A = YL10A;
						if (LL == 48)
							YRR3 = YR10;
						if (LL == 48)
							YRR3A = YR10A;
						if (LL == 48)
							XLL4 = XL4;
						if (LL == 48)
							YLL4 = YL4;
						if (LL == 48)
							XRR4 = XR4;
						if (LL == 48)
							YRR4 = YR4;
						if (LL == 48)
							YLL5 = YL7;
						if (LL == 48)
							XLL5 = XL7;
						if (LL == 48)
							YRR5 = YR7;
						if (LL == 48)
							XRR5 = XR7;
						if (LL == 48)
							YLL6 = YL4;
						if (LL == 48)
							XLL6 = XL4;
						if (LL == 48)
							YRR6 = YR4;
						if (LL == 48)
							XRR6 = XR4;
						if (LL == 48)
							YLL7 = YL10;
						if (LL == 48)
							XLL7 = XL10;
						if (LL == 48)
							YRR7 = YR10;
						if (LL == 48)
							XRR7 = XR10;
						if (LL == 48)
							XLL8 = XL7;
						if (LL == 48)
							YLL8 = YL7;
						if (LL == 48)
							XRR8 = XR7;
						if (LL == 48)
							YRR8 = YR7;
						if (LL == 48)
							XLL9 = XL10;
						if (LL == 48)
							YLL9 = YL10;
						if (LL == 48)
							XRR9 = XR10;
						if (LL == 48)
							YRR9 = YR10;
						// Layout 49 traces joints 6, 8 and 10, with chords 6–8, 6–10 and 8–10.
						if (LL == 49)
							XLL1 = XL6;
						if (LL == 49)
							XLL1A = XL6A;
						if (LL == 49)
							XRR1 = XR6;
						if (LL == 49)
							XRR1A = XR6A;
						if (LL == 49)
							YLL1 = YL6;
						if (LL == 49)
							YLL1A = YL6A;
						if (LL == 49)
							YRR1 = YR6;
						if (LL == 49)
							YRR1A = YR6A;
						if (LL == 49)
							XLL2 = XL8;
						if (LL == 49)
							XLL2A = XL8A;
						if (LL == 49)
							XRR2 = XR8;
						if (LL == 49)
							XRR2A = XR8A;
						if (LL == 49)
							YLL2 = YL8;
						if (LL == 49)
							YLL2A = YL8A;
						if (LL == 49)
							YRR2 = YR8;
						if (LL == 49)
							YRR2A = YR8A;
						if (LL == 49)
							XLL3 = XL10;
						if (LL == 49)
							XLL3A = XL10A;
						if (LL == 49)
							XRR3 = XR10;
						if (LL == 49)
							XRR3A = XR10A;
						if (LL == 49)
							YLL3 = YL10;
						if (LL == 49)
							YLL3A = YL10A;
						if (LL == 49)
							YRR3 = YR10;
						if (LL == 49)
							YRR3A = YR10A;
						if (LL == 49)
							XLL4 = XL6;
						if (LL == 49)
							YLL4 = YL6;
						if (LL == 49)
							XRR4 = XR6;
						if (LL == 49)
							YRR4 = YR6;
						if (LL == 49)
							YLL5 = YL8;
						if (LL == 49)
							XLL5 = XL8;
						if (LL == 49)
							YRR5 = YR8;
						if (LL == 49)
							XRR5 = XR8;
						if (LL == 49)
							YLL6 = YL6;
						if (LL == 49)
							XLL6 = XL6;
						if (LL == 49)
							YRR6 = YR6;
						if (LL == 49)
							XRR6 = XR6;
						if (LL == 49)
							YLL7 = YL10;
						if (LL == 49)
							XLL7 = XL10;
						if (LL == 49)
							YRR7 = YR10;
						if (LL == 49)
							XRR7 = XR10;
						if (LL == 49)
							XLL8 = XL8;
						if (LL == 49)
							YLL8 = YL8;
						if (LL == 49)
							XRR8 = XR8;
						if (LL == 49)
							YRR8 = YR8;
						if (LL == 49)
							XLL9 = XL10;
						if (LL == 49)
							YLL9 = YL10;
						if (LL == 49)
							XRR9 = XR10;
						if (LL == 49)
							YRR9 = YR10;
						// Layout 50 traces joints 9, 8 and 10, with chords 9–8, 9–10 and 8–10.
						if (LL == 50)
							XLL1 = XL9;
						if (LL == 50)
							XLL1A = XL9A;
						if (LL == 50)
							XRR1 = XR9;
						if (LL == 50)
							XRR1A = XR9A;
						if (LL == 50)
							YLL1 = YL9;
						if (LL == 50)
							YLL1A = YL9A;
						if (LL == 50)
							YRR1 = YR9;
						if (LL == 50)
							YRR1A = YR9A;
						if (LL == 50)
							XLL2 = XL8;
						if (LL == 50)
							XLL2A = XL8A;
						if (LL == 50)
							XRR2 = XR8;
						if (LL == 50)
							XRR2A = XR8A;
						if (LL == 50)
							YLL2 = YL8;
						if (LL == 50)
							YLL2A = YL8A;
						if (LL == 50)
							YRR2 = YR8;
						if (LL == 50)
							YRR2A = YR8A;
						if (LL == 50)
							XLL3 = XL10;
						if (LL == 50)
							XLL3A = XL10A;
						if (LL == 50)
							XRR3 = XR10;
						if (LL == 50)
							XRR3A = XR10A;
						if (LL == 50)
							YLL3 = YL10;
						if (LL == 50)
							YLL3A = YL10A;
						if (LL == 50)
							YRR3 = YR10;
						if (LL == 50)
							YRR3A = YR10A;
						if (LL == 50)
							XLL4 = XL9;
						if (LL == 50)
							YLL4 = YL9;
						if (LL == 50)
							XRR4 = XR9;
						if (LL == 50)
							YRR4 = YR9;
						if (LL == 50)
							YLL5 = YL8;
						if (LL == 50)
							XLL5 = XL8;
						if (LL == 50)
							YRR5 = YR8;
						if (LL == 50)
							XRR5 = XR8;
						if (LL == 50)
							YLL6 = YL9;
						if (LL == 50)
							XLL6 = XL9;
						if (LL == 50)
							YRR6 = YR9;
						if (LL == 50)
							XRR6 = XR9;
						if (LL == 50)
							YLL7 = YL10;
						if (LL == 50)
							XLL7 = XL10;
						if (LL == 50)
							YRR7 = YR10;
						if (LL == 50)
							XRR7 = XR10;
						if (LL == 50)
							XLL8 = XL8;
						if (LL == 50)
							YLL8 = YL8;
						if (LL == 50)
							XRR8 = XR8;
						if (LL == 50)
							YRR8 = YR8;
						if (LL == 50)
							XLL9 = XL10;
						if (LL == 50)
							YLL9 = YL10;
						if (LL == 50)
							XRR9 = XR10;
						if (LL == 50)
							YRR9 = YR10;
						// Layouts 51 and 52 fill only the chord slots. Layout 51 joins joints 3, 5
						// and 7 in pairs (3–5, 3–7, 5–7), with no traced path.
						if (LL == 51)
							XLL4 = XL3;
						if (LL == 51)
							XRR4 = XR3;
						if (LL == 51)
							YLL4 = YL3;
						if (LL == 51)
							YRR4 = YR3;
						if (LL == 51)
							YLL5 = YL5;
						if (LL == 51)
							YRR5 = YR5;
						if (LL == 51)
							XLL5 = XL5;
						if (LL == 51)
							XRR5 = XR5;
						if (LL == 51)
							YLL6 = YL3;
						if (LL == 51)
							YRR6 = YR3;
						if (LL == 51)
							XLL6 = XL3;
						if (LL == 51)
							XRR6 = XR3;
						if (LL == 51)
							YLL7 = YL7;
						if (LL == 51)
							YRR7 = YR7;
						if (LL == 51)
							XLL7 = XL7;
						if (LL == 51)
							XRR7 = XR7;
						if (LL == 51)
							XLL8 = XL5;
						if (LL == 51)
							XRR8 = XR5;
						if (LL == 51)
							YLL8 = YL5;
						if (LL == 51)
							YRR8 = YR5;
						if (LL == 51)
							XLL9 = XL7;
						if (LL == 51)
							XRR9 = XR7;
						if (LL == 51)
							YLL9 = YL7;
						if (LL == 51)
							YRR9 = YR7;
						// Layout 52 draws chords 6–8, 6–10 and 8–10, the same triangle as layout
						// 49 without the traced curves.
						if (LL == 52)
							XLL4 = XL6;
						if (LL == 52)
							XRR4 = XR6;
						if (LL == 52)
							YLL4 = YL6;
						if (LL == 52)
							YRR4 = YR6;
						if (LL == 52)
							YLL5 = YL8;
						if (LL == 52)
							YRR5 = YR8;
						if (LL == 52)
							XLL5 = XL8;
						if (LL == 52)
							XRR5 = XR8;
						if (LL == 52)
							YLL6 = YL6;
						if (LL == 52)
							YRR6 = YR6;
						if (LL == 52)
							XLL6 = XL6;
						if (LL == 52)
							XRR6 = XR6;
						if (LL == 52)
							YLL7 = YL10;
						if (LL == 52)
							YRR7 = YR10;
						if (LL == 52)
							XLL7 = XL10;
						if (LL == 52)
							XRR7 = XR10;
						if (LL == 52)
							XLL8 = XL8;
						if (LL == 52)
							XRR8 = XR8;
						if (LL == 52)
							YLL8 = YL8;
						if (LL == 52)
							YRR8 = YR8;
						if (LL == 52)
							XLL9 = XL10;
						if (LL == 52)
							XRR9 = XR10;
						if (LL == 52)
							YLL9 = YL10;
						if (LL == 52)
							YRR9 = YR10;
						// Layouts 53 and 54 each fill one chord: 53 joins joints 6 and 10, and 54
						// joins joints 7 and 10.
						if (LL == 53)
							XLL4 = XL6;
						if (LL == 53)
							XRR4 = XR6;
						if (LL == 53)
							YLL4 = YL6;
						if (LL == 53)
							YRR4 = YR6;
						if (LL == 53)
							XLL5 = XL10;
						if (LL == 53)
							XRR5 = XR10;
						if (LL == 53)
							YLL5 = YL10;
						if (LL == 53)
							YRR5 = YR10;
						if (LL == 54)
							XLL4 = XL7;
						if (LL == 54)
							XRR4 = XR7;
						if (LL == 54)
							YLL4 = YL7;
						if (LL == 54)
							YRR4 = YR7;
						if (LL == 54)
							XLL5 = XL10;
						if (LL == 54)
							XRR5 = XR10;
						if (LL == 54)
							YLL5 = YL10;
						if (LL == 54)
							YRR5 = YR10;
						// Colour and line set by LL range: up to 10, one traced curve in the pen
						// colour. 11 to 17: three curves (green, red, blue). 18 to 23: two curves.
						// 24 to 44: two curves plus one chord. 45 to 50: three curves plus three
						// chords. 51 to 52: three chords only. 53 to 54: one chord. The ranges
						// must agree with the assignments above, or stale joints from an earlier
						// pass get drawn.
						if (LL <= 10)
						{
							// These calls pass no colour, so they draw in the pen's current colour
							// at width H, which is 3 for this range.
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL1),PABCSystem.PABCSystem.Round(YLL1),PABCSystem.PABCSystem.Round(XLL1A),PABCSystem.PABCSystem.Round(YLL1A));
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR1),PABCSystem.PABCSystem.Round(YRR1),PABCSystem.PABCSystem.Round(XRR1A),PABCSystem.PABCSystem.Round(YRR1A));
						}
						else if (LL <= 17)
						{
							// Each traced slot draws the segment from its joint at N to the same
							// joint at N+1. Both pictures get the same colour so that matching
							// curves pair up when viewed as stereo.
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL1),PABCSystem.PABCSystem.Round(YLL1),PABCSystem.PABCSystem.Round(XLL1A),PABCSystem.PABCSystem.Round(YLL1A),System.Drawing.Color.Green);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR1),PABCSystem.PABCSystem.Round(YRR1),PABCSystem.PABCSystem.Round(XRR1A),PABCSystem.PABCSystem.Round(YRR1A),System.Drawing.Color.Green);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL2),PABCSystem.PABCSystem.Round(YLL2),PABCSystem.PABCSystem.Round(XLL2A),PABCSystem.PABCSystem.Round(YLL2A),System.Drawing.Color.Red);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR2),PABCSystem.PABCSystem.Round(YRR2),PABCSystem.PABCSystem.Round(XRR2A),PABCSystem.PABCSystem.Round(YRR2A),System.Drawing.Color.Red);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL3),PABCSystem.PABCSystem.Round(YLL3),PABCSystem.PABCSystem.Round(XLL3A),PABCSystem.PABCSystem.Round(YLL3A),System.Drawing.Color.Blue);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR3),PABCSystem.PABCSystem.Round(YRR3),PABCSystem.PABCSystem.Round(XRR3A),PABCSystem.PABCSystem.Round(YRR3A),System.Drawing.Color.Blue);
						}
						else if (LL <= 23)
						{
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL1),PABCSystem.PABCSystem.Round(YLL1),PABCSystem.PABCSystem.Round(XLL1A),PABCSystem.PABCSystem.Round(YLL1A),System.Drawing.Color.Green);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR1),PABCSystem.PABCSystem.Round(YRR1),PABCSystem.PABCSystem.Round(XRR1A),PABCSystem.PABCSystem.Round(YRR1A),System.Drawing.Color.Green);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL2),PABCSystem.PABCSystem.Round(YLL2),PABCSystem.PABCSystem.Round(XLL2A),PABCSystem.PABCSystem.Round(YLL2A),System.Drawing.Color.Red);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR2),PABCSystem.PABCSystem.Round(YRR2),PABCSystem.PABCSystem.Round(XRR2A),PABCSystem.PABCSystem.Round(YRR2A),System.Drawing.Color.Red);
						}
						else if (LL <= 44)
						{
							// The chord joins slots 4 and 5, the same two joints traced in red and
							// blue, at the current step. Nothing erases chords during a pass, so
							// the K+1 chords pile up into a band of lines sweeping between the two
							// curves.
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL1),PABCSystem.PABCSystem.Round(YLL1),PABCSystem.PABCSystem.Round(XLL1A),PABCSystem.PABCSystem.Round(YLL1A),System.Drawing.Color.Red);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR1),PABCSystem.PABCSystem.Round(YRR1),PABCSystem.PABCSystem.Round(XRR1A),PABCSystem.PABCSystem.Round(YRR1A),System.Drawing.Color.Red);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL2),PABCSystem.PABCSystem.Round(YLL2),PABCSystem.PABCSystem.Round(XLL2A),PABCSystem.PABCSystem.Round(YLL2A),System.Drawing.Color.Blue);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR2),PABCSystem.PABCSystem.Round(YRR2),PABCSystem.PABCSystem.Round(XRR2A),PABCSystem.PABCSystem.Round(YRR2A),System.Drawing.Color.Blue);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL4),PABCSystem.PABCSystem.Round(YLL4),PABCSystem.PABCSystem.Round(XLL5),PABCSystem.PABCSystem.Round(YLL5));
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR4),PABCSystem.PABCSystem.Round(YRR4),PABCSystem.PABCSystem.Round(XRR5),PABCSystem.PABCSystem.Round(YRR5));
						}
						else if (LL <= 50)
						{
							// The traced joints use the same green, red and blue as layouts 11 to
							// 17. The three chords close the triangle between those joints at each
							// step, in violet, orange and light sky blue.
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL1),PABCSystem.PABCSystem.Round(YLL1),PABCSystem.PABCSystem.Round(XLL1A),PABCSystem.PABCSystem.Round(YLL1A),System.Drawing.Color.Green);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR1),PABCSystem.PABCSystem.Round(YRR1),PABCSystem.PABCSystem.Round(XRR1A),PABCSystem.PABCSystem.Round(YRR1A),System.Drawing.Color.Green);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL2),PABCSystem.PABCSystem.Round(YLL2),PABCSystem.PABCSystem.Round(XLL2A),PABCSystem.PABCSystem.Round(YLL2A),System.Drawing.Color.Red);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR2),PABCSystem.PABCSystem.Round(YRR2),PABCSystem.PABCSystem.Round(XRR2A),PABCSystem.PABCSystem.Round(YRR2A),System.Drawing.Color.Red);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL3),PABCSystem.PABCSystem.Round(YLL3),PABCSystem.PABCSystem.Round(XLL3A),PABCSystem.PABCSystem.Round(YLL3A),System.Drawing.Color.Blue);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR3),PABCSystem.PABCSystem.Round(YRR3),PABCSystem.PABCSystem.Round(XRR3A),PABCSystem.PABCSystem.Round(YRR3A),System.Drawing.Color.Blue);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL4),PABCSystem.PABCSystem.Round(YLL4),PABCSystem.PABCSystem.Round(XLL5),PABCSystem.PABCSystem.Round(YLL5),System.Drawing.Color.Violet);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR4),PABCSystem.PABCSystem.Round(YRR4),PABCSystem.PABCSystem.Round(XRR5),PABCSystem.PABCSystem.Round(YRR5),System.Drawing.Color.Violet);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL6),PABCSystem.PABCSystem.Round(YLL6),PABCSystem.PABCSystem.Round(XLL7),PABCSystem.PABCSystem.Round(YLL7),System.Drawing.Color.Orange);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR6),PABCSystem.PABCSystem.Round(YRR6),PABCSystem.PABCSystem.Round(XRR7),PABCSystem.PABCSystem.Round(YRR7),System.Drawing.Color.Orange);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL8),PABCSystem.PABCSystem.Round(YLL8),PABCSystem.PABCSystem.Round(XLL9),PABCSystem.PABCSystem.Round(YLL9),System.Drawing.Color.LightSkyBlue);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR8),PABCSystem.PABCSystem.Round(YRR8),PABCSystem.PABCSystem.Round(XRR9),PABCSystem.PABCSystem.Round(YRR9),System.Drawing.Color.LightSkyBlue);
						}
						else if (LL <= 52)
						{
							// The chords are the whole picture here: slots 4–5 in blue, 6–7 in
							// orange and 8–9 in light sky blue.
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL4),PABCSystem.PABCSystem.Round(YLL4),PABCSystem.PABCSystem.Round(XLL5),PABCSystem.PABCSystem.Round(YLL5),System.Drawing.Color.Blue);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR4),PABCSystem.PABCSystem.Round(YRR4),PABCSystem.PABCSystem.Round(XRR5),PABCSystem.PABCSystem.Round(YRR5),System.Drawing.Color.Blue);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL6),PABCSystem.PABCSystem.Round(YLL6),PABCSystem.PABCSystem.Round(XLL7),PABCSystem.PABCSystem.Round(YLL7),System.Drawing.Color.Orange);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR6),PABCSystem.PABCSystem.Round(YRR6),PABCSystem.PABCSystem.Round(XRR7),PABCSystem.PABCSystem.Round(YRR7),System.Drawing.Color.Orange);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL8),PABCSystem.PABCSystem.Round(YLL8),PABCSystem.PABCSystem.Round(XLL9),PABCSystem.PABCSystem.Round(YLL9),System.Drawing.Color.LightSkyBlue);
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR8),PABCSystem.PABCSystem.Round(YRR8),PABCSystem.PABCSystem.Round(XRR9),PABCSystem.PABCSystem.Round(YRR9),System.Drawing.Color.LightSkyBlue);
						}
						else
						{
							// A single chord per picture, drawn in the pen's current colour.
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XLL4),PABCSystem.PABCSystem.Round(YLL4),PABCSystem.PABCSystem.Round(XLL5),PABCSystem.PABCSystem.Round(YLL5));
							GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(XRR4),PABCSystem.PABCSystem.Round(YRR4),PABCSystem.PABCSystem.Round(XRR5),PABCSystem.PABCSystem.Round(YRR5));
						}
						// Copies the next-step joints into the current ones. The whole chain is
						// still recomputed from XL, XR and N at the top of the next iteration.
						XL1 = XL1A;
						YL1 = YL1A;
						XR1 = XR1A;
						YR1 = YR1A;
						XL2 = XL2A;
						YL2 = YL2A;
						XR2 = XR2A;
						YR2 = YR2A;
						XL3 = XL3A;
						YL3 = YL3A;
						XR3 = XR3A;
						YR3 = YR3A;
						XL4 = XL4A;
						YL4 = YL4A;
						XR4 = XR4A;
						YR4 = YR4A;
						XL5 = XL5A;
						YL5 = YL5A;
						XR5 = XR5A;
						YR5 = YR5A;
						XL6 = XL6A;
						YL6 = YL6A;
						XR6 = XR6A;
						YR6 = YR6A;
						XL7 = XL7A;
						YL7 = YL7A;
						XR7 = XR7A;
						YR7 = YR7A;
						XL8 = XL8A;
						YL8 = YL8A;
						XR8 = XR8A;
						YR8 = YR8A;
						XL9 = XL9A;
						YL9 = YL9A;
						XR9 = XR9A;
						YR9 = YR9A;
						XL10 = XL10A;
						YL10 = YL10A;
						XR10 = XR10A;
						YR10 = YR10A;
						// Text forms of this pass's parameters. They are refreshed every step,
						// although none of their inputs change during a pass.
						TDZ1 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ1));
						TDZ2 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ2));
						TDZ3 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ3));
						TDZ4 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ4));
						TDZ5 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ5));
						TDZ6 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ6));
						TDZ7 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ7));
						TDZ8 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ8));
						TDZ9 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ9));
						TDZ10 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(DZ10));
						TR1 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R1));
						TR2 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R2));
						TR3 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R3));
						TR4 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R4));
						TR5 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R5));
						TR6 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R6));
						TR7 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R7));
						TR8 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R8));
						TR9 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R9));
						TR10 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(R10));
						TP1 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P1));
						TP2 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P2));
						TP3 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P3));
						TP4 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P4));
						TP5 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P5));
						TP6 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P6));
						TP7 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P7));
						TP8 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P8));
						TP9 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P9));
						TP10 = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(P10));
						TLL = PABCSystem.PABCSystem.IntToStr(PABCSystem.PABCSystem.Round(LL));
						// The exit test comes before the increment, so the last segment drawn
						// starts at N = K.
						if (N >= K)
							break;
						N++;
					}
				// Caption for the left half. The same four lines are repeated at x = 604, which is
				// 4 pixels right of the divider, for the right half.
				GraphABC.GraphABC.TextOut(4,2,"\u044D\u0442\u043E \u0441\u0442\u0438\u0445\u0438\u0439\u043D\u044B\u0435 \u0441\u0442\u0435\u0440\u0435\u043E");
				// The four caption lines sit at y = 2, 17, 32 and 47, 15 pixels apart, and are
				// drawn only after the whole pair is finished.
				GraphABC.GraphABC.TextOut(4,17,"\u0440\u0438\u0441\u0443\u043D\u043A\u0438 \u0446\u0438\u0440\u043A\u0443\u043B\u044F\u043C\u0438");
				GraphABC.GraphABC.TextOut(4,32,"\u043F\u043E\u043A\u0430 \u043D\u0435 \u043E\u0434\u0443\u0448\u0435\u0432\u043B\u0435\u043D\u043D\u044B\u0435");
				GraphABC.GraphABC.TextOut(4,47,"\u0432\u0430\u0448\u0438\u043C \u0442\u0432\u043E\u0440\u0447\u0435\u0441\u0442\u0432\u043E\u043C");
				// The title is placed about 80 pixels left of each half's right edge, at 2*XL and
				// 4*XL.
				GraphABC.GraphABC.TextOut(2 * PABCSystem.PABCSystem.Round(XL) - 80,2,"The Seraphs");
				// With XL = 300, the first title line starts at x = 520 and the second at 530, 10
				// pixels further right. The right half repeats them at 1120 and 1130.
				GraphABC.GraphABC.TextOut(2 * PABCSystem.PABCSystem.Round(XL) - 70,17,"Rhythmics");
				// The right-half caption uses the fixed x of 604, not a value derived from XL, so
				// it does not move if XL is changed.
				GraphABC.GraphABC.TextOut(604,2,"\u044D\u0442\u043E \u0441\u0442\u0438\u0445\u0438\u0439\u043D\u044B\u0435 \u0441\u0442\u0435\u0440\u0435\u043E");
				GraphABC.GraphABC.TextOut(604,17,"\u0440\u0438\u0441\u0443\u043D\u043A\u0438 \u0446\u0438\u0440\u043A\u0443\u043B\u044F\u043C\u0438");
				GraphABC.GraphABC.TextOut(604,32,"\u043F\u043E\u043A\u0430 \u043D\u0435 \u043E\u0434\u0443\u0448\u0435\u0432\u043B\u0435\u043D\u043D\u044B\u0435");
				GraphABC.GraphABC.TextOut(604,47,"\u0432\u0430\u0448\u0438\u043C \u0442\u0432\u043E\u0440\u0447\u0435\u0441\u0442\u0432\u043E\u043C");
				GraphABC.GraphABC.TextOut(4 * PABCSystem.PABCSystem.Round(XL) - 80,2,"The Seraphs");
				GraphABC.GraphABC.TextOut(4 * PABCSystem.PABCSystem.Round(XL) - 70,17,"Rhythmics");
				// Holds the finished pair on screen for 4 seconds before the next pass clears the
				// window.
				PABCSystem.PABCSystem.Sleep(4000);
				// Same call as at the start of DrawFigures, repeated once at the end of every
				// pass.
				GraphABC.GraphABC.SetConsoleIO();
				// Chooses the branch for the next pass. See the note at the top of the loop.
				ZC = (short)PABCSystem.PABCSystem.Random(1, 5);
			}
		}
	}
}
