/*
 * Draws an endless series of curves in a graphics window, each traced by chosen points on a chain
 * of ten rotating arms, where every arm is attached to the tip of the one before. InitModule
 * starts the support modules once. Form1Create fixes the window layout and then loops forever. On
 * each pass it picks rotation rates, radii, phases and a pattern number LL, scales the radii of
 * the arms that LL draws so their total reach is at most 280 pixels, and steps the chain through
 * one cycle, drawing short segments between consecutive positions of the selected tips. All state
 * lives in static fields shared by the two methods, and most of it is rewritten on every pass.
 */
using static PABCSystem.PABCSystem;
using static GraphABC.GraphABC;

namespace Rhythmics
{
    public partial class Program
    {
        public static PABCSystem.Text F;
        /// <summary>
        /// TDZ, TR and TP hold the rotation rates, radii and phase picks of the last finished
        /// picture as whole-number text, one string per arm, and TLL holds its pattern number. All
        /// of them are rebuilt after the drawing loop of each pass, so during drawing they still
        /// describe the previous picture.
        /// </summary>
        public static string TDZ1, TDZ2, TDZ3, TDZ4, TDZ5, TDZ6, TDZ7, TDZ8, TDZ9, TDZ10, TR1, TR2, TR3, TR4, TR5, TR6, TR7, TR8, TR9, TR10, TP1, TP2, TP3, TP4, TP5, TP6, TP7, TP8, TP9, TP10, TLL, nomer, nom;
        /// <summary>
        /// XL and YL are the window centre, which anchors the chain and also sets the window size
        /// at twice their values. D is the step scale of one cycle and DZ1 to DZ10 are the signed
        /// turn counts. R1 to R10 are the signed radii, and WC1 to WC10 and EC1 to EC10 choose
        /// their signs. P1 to P10 are the raw phase picks, F1 to F10 the phase offsets in steps and
        /// Z1 to Z10 the steps per radian. RR1 to RR10 hold absolute radii while fitting, RR is the
        /// reach target, EK the layout choice and P the half-cycle step count. LL is the pattern
        /// number.
        /// </summary>
        public static double XL, YL, YLN, DK, LL, D, W1, W2, W3, W4, W5, W6, W7, W8, W9, W10, WC1, WC2, WC3, WC4, WC5, WC6, WC7, WC8, WC9, WC10, E1, E2, E3, E4, E5, E6, E7, E8, E9, E10, EC1, EC2, EC3, EC4, EC5, EC6, EC7, EC8, EC9, EC10, KK, R1, R2, R3, R4, R5, R6, R7, R8, R9, R10, DZ1, DZ2, DZ3, DZ4, DZ5, DZ6, DZ7, DZ8, DZ9, DZ10, P1, P2, P3, P4, P5, P6, P7, P8, P9, P10, VVV, F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, RR1, RR2, RR3, RR4, RR5, RR6, RR7, RR8, RR9, RR10, Z1, Z2, Z3, Z4, Z5, Z6, Z7, Z8, Z9, Z10, RR, EK, P;
        public static int Q;
        /// <summary>
        /// XLn and YLn are the tip of arm n at step N, and the A forms are the same tip at step N +
        /// 1, all in window pixels. The XLL and YLL slots are the endpoints that the drawing code
        /// reads. Slots 1 to 3 are traced tips with A forms for the next step. Slots 4 to 9 are
        /// chord ends, paired 4 with 5, 6 with 7 and 8 with 9.
        /// </summary>
        public static double XL1, XL2, XL3, XL4, XL5, XL6, XL7, XL8, XL9, XL10, XR1, XR2, XR3, XR4, XR5, XR6, XR7, XR8, XR9, XR10,
            YL1, YL2, YL3, YL4, YL5, YL6, YL7, YL8, YL9, YL10, YR1, YR2, YR3, YR4, YR5, YR6, YR7, YR8, YR9, YR10,
            XL1A, XL2A, XL3A, XL4A, XL5A, XL6A, XL7A, XL8A, XL9A, XL10A, XR1A, XR2A, XR3A, XR4A, XR5A, XR6A, XR7A, XR8A, XR9A, XR10A,
            YL1A, YL2A, YL3A, YL4A, YL5A, YL6A, YL7A, YL8A, YL9A, YL10A, YR1A, YR2A, YR3A, YR4A, YR5A, YR6A, YR7A, YR8A, YR9A, YR10A,
            XLL1, YLL1, XLL1A, YLL1A, XLL2, YLL2, XLL2A, YLL2A, XLL3, YLL3, XLL3A, YLL3A, XLL4, YLL4, XLL4A, YLL4A, XLL5, YLL5, XLLA5, YLL5A, XLL6, YLL6, XLLA6, YLL6A, XLL7, YLL7, XLL7A, YLL7A,
            XLL8, YLL8, XLL8A, YLL8A, XLL9, YLL9, XLLA9, YLL9A, XLL10, YLL10, XLLA10, YLL10A; // основные переменные и их циклы и переменные соответствуют циркулям с окрашиванием 6-6.12
        /// <summary>
        /// RF and RD are the random picks that choose the sign rule for radii and whether phases
        /// are used. N is the step counter and K its last value, S is the pause per segment in
        /// milliseconds, WT and WL are the window's top and left position, and H is the pen width.
        /// Because these are shorts, N + 1 has to be cast back, as the drawing loop does.
        /// </summary>
        public static short RF, RD, N, S, K, KA, WT, WL, H;
        /// <summary>
        /// Starts false, since static bool fields default to false in C#, so the first InitModule
        /// call runs the start-up.
        /// </summary>
        public static bool initialized;

        /// <summary>
        /// Both constants are 300. The drawing code in this class positions everything from XL and
        /// YL, not from these.
        /// </summary>
        public const double XR = 300;
        public const double YR = 300;

        /// <summary>
        /// Runs the module start-up only once: the initialized flag makes a second call do
        /// nothing, so the modules are never initialised twice.
        /// </summary>
        public static void InitModule()
        {
            if (!initialized)
            {
                // The flag is raised before the module calls rather than after them. A call that
                // comes back into InitModule while they are still running therefore returns at
                // once instead of starting them a second time.
                initialized = true;
                // Set before the modules start so the program runs as a windowed graphics program
                // rather than a console one.
                IsConsoleApplication = false;
                SystemUnit.InitModule();
                HelperUnit.InitModule();
                GraphUnit.InitModule();
            }
        }

        /// <summary>
        /// Endless generator. Each pass picks a random arm chain, scales its radii to fit the
        /// window, traces one full cycle of the chosen tips, writes the captions and waits four
        /// seconds before the next picture.
        /// </summary>
        public static void Form1Create()
        {
            // Default pen width; it is set again for every picture once LL is known.
            H = 1;
            // S is handed to Sleep once per segment in the drawing loop, so drawing time grows in
            // proportion to it. For example, 60 instead of 30 would turn the roughly 11 seconds of
            // a 378-step picture into roughly 22.
            S = 30;  // скорость соединения линий
            // Picks the window layout by size. EK is fixed at 600, so the first branch always
            // applies and the loop ends on its first pass.
            while (true)
            {
                SetConsoleIO();
                EK = 600;
                if (EK == 600)
                {
                    // For the 600 layout the centre is at (287, 287), which gives a 574 by 574
                    // window drawn from the top-left corner of the screen.
                    RR = 283;
                    // WT and WL give the window's top and left edge. They are applied again for
                    // each picture right after the window is cleared, so changing them here moves
                    // every picture.
                    WT = 0;
                    WL = 0;
                    XL = 287;
                    YL = 287;
                    // D = 50 is only the layout's starting value. Each picture sets D to 40 or 60
                    // before any step count or Z is worked out, so this value never reaches the
                    // drawing.
                    D = 50;
                    break;
                }
                // The 1024 layout would centre at (495, 495) for a 990 by 990 window, with a reach
                // of 491, 4 pixels inside the half-width, and D starting at 80. With EK fixed at
                // 600 the loop breaks before this test is reached.
                if (EK == 1024)
                {
                    RR = 491;
                    WT = 0;
                    WL = 0;
                    XL = 495;
                    YL = 495;
                    D = 80;
                    break;
                }
            }

            SetConsoleIO();

            // One pass draws one picture. This loop has no break, so pictures keep coming until
            // the process ends.
            while (true)
            {
                // LL chooses which arm tip or tips get traced. Values 2 to 10 trace the tip of arm
                // LL with a single line. The higher values handled below choose several tips and
                // colours.
                LL = Random(2, 54);
                // Fixed alternating signs, so odd arms get positive rotation rates and even arms
                // get negative ones, and neighbouring arms turn against each other.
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
                // Each arm's rotation rate is a random whole number. The upper bound grows by one
                // per arm, so outer arms can spin faster, up to 14 for arm 10.
                DZ1 = Random(1, 5) * W1;
                // Every lower bound is 1, so no rate is ever 0, and the later division D / DZ
                // always has a non-zero divisor. Example: Random(1, 6) returning 4 makes DZ2 = 4 ·
                // -1 = -4, so arm 2 makes four turns per cycle in the opposite sense to any arm
                // with a positive rate.
                DZ2 = Random(1, 6) * W2;
                DZ3 = Random(1, 7) * W3;
                DZ4 = Random(1, 8) * W4;
                DZ5 = Random(1, 9) * W5;
                DZ6 = Random(1, 10) * W6;
                DZ7 = Random(1, 11) * W7;
                DZ8 = Random(1, 12) * W8;
                DZ9 = Random(1, 13) * W9;
                DZ10 = Random(1, 14) * W10;
                // RF chooses the sign rule for the radii. When RF is not 2, arms 1 to 9 all get
                // positive radii. When RF is 2, each of them gets a random sign.
                RF = (short)Random(1, 5);
                // EC is only ever 1 or 2 here, so WC is always set to -1 or 1 before it is used as
                // a sign.
                if (RF != 2) EC1 = 2; else EC1 = Random(1, 2);
                // WC1 is the sign, and before fitting the radius magnitude is 10 to 200. Example:
                // EC1 = 1 gives WC1 = -1, and Random(10, 200) returning 120 makes R1 = -120, an
                // arm that sits half a turn round from a positive arm at the same angle.
                if (EC1 == 1) WC1 = -1;
                if (EC1 == 2) WC1 = 1;
                R1 = Random(10, 200) * WC1;

                // Arms 2 to 9 repeat arm 1's rule with their own EC and WC fields. Each arm draws
                // its own sign and magnitude, so arms share a radius only by chance.
                if (RF != 2) EC2 = 2; else EC2 = Random(1, 2);
                if (EC2 == 1) WC2 = -1;
                if (EC2 == 2) WC2 = 1;
                R2 = Random(10, 200) * WC2;

                if (RF != 2) EC3 = 2; else EC3 = Random(1, 2);
                if (EC3 == 1) WC3 = -1;
                if (EC3 == 2) WC3 = 1;
                R3 = Random(10, 200) * WC3;

                if (RF != 2) EC4 = 2; else EC4 = Random(1, 2);
                if (EC4 == 1) WC4 = -1;
                if (EC4 == 2) WC4 = 1;
                R4 = Random(10, 200) * WC4;

                if (RF != 2) EC5 = 2; else EC5 = Random(1, 2);
                if (EC5 == 1) WC5 = -1;
                if (EC5 == 2) WC5 = 1;
                R5 = Random(10, 200) * WC5;

                if (RF != 2) EC6 = 2; else EC6 = Random(1, 2);
                if (EC6 == 1) WC6 = -1;
                if (EC6 == 2) WC6 = 1;
                R6 = Random(10, 200) * WC6;

                if (RF != 2) EC7 = 2; else EC7 = Random(1, 2);
                if (EC7 == 1) WC7 = -1;
                if (EC7 == 2) WC7 = 1;
                R7 = Random(10, 200) * WC7;

                if (RF != 2) EC8 = 2; else EC8 = Random(1, 2);
                if (EC8 == 1) WC8 = -1;
                if (EC8 == 2) WC8 = 1;
                R8 = Random(10, 200) * WC8;

                if (RF != 2) EC9 = 2; else EC9 = Random(1, 2);
                if (EC9 == 1) WC9 = -1;
                if (EC9 == 2) WC9 = 1;
                R9 = Random(10, 200) * WC9;

                // Arm 10 uses the reverse rule. It is always negative when RF is 2 and random
                // otherwise.
                if (RF == 2) EC10 = 1; else EC10 = Random(1, 2);
                // Because RF not equal to 2 sends arm 10 through Random(1, 2), arm 10 can be
                // negative even when arms 1 to 9 are all positive. When RF is 2 it is fixed at -1
                // while the others are random.
                if (EC10 == 1) WC10 = -1;
                if (EC10 == 2) WC10 = 1;
                R10 = Random(10, 200) * WC10;

                // Every phase is set to 0 here and again in the else branch below. The only way a
                // phase becomes non-zero is RD equal to 3.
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

                // When RD is 3, each arm gets a random phase offset. Otherwise all arms start in
                // phase.
                RD = (short)Random(1, 5);
                // RD is a whole number from 1 to 5, so only one value in five turns phases on. The
                // picked values are raw and only become step offsets after P is known further
                // down.
                if (RD == 3)
                {
                    // Each arm's pick is independent and runs from 0 to 2000. The F formula later
                    // maps 2000 to half of P, a quarter of the cycle.
                    P1 = Random(0, 2000);
                    P2 = Random(0, 2000);
                    P3 = Random(0, 2000);
                    P4 = Random(0, 2000);
                    P5 = Random(0, 2000);
                    P6 = Random(0, 2000);
                    P7 = Random(0, 2000);
                    P8 = Random(0, 2000);
                    P9 = Random(0, 2000);
                    P10 = Random(0, 2000);
                }
                else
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

                // The target reach is 280 pixels for the summed arm lengths. This replaces the 283
                // set by the layout branch, so the traced tip stays 7 pixels inside the 287-pixel
                // half-width of the window.
                RR = 280;
                // RR1 to RR10 start as signed copies of the radii. The fitting loops overwrite the
                // ones they count with absolute values, so after fitting those hold the magnitudes
                // seen on the final check, and the rest keep their signed copies.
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

                // Only the first LL arms count toward the reach, because only their tips can be
                // traced. Arms further out keep their random radii but are never drawn.
                if (LL == 2)
                {
                    // First grow all counted radii by 5% until their absolute sum reaches 280. The
                    // sign of each radius survives because it is scaled, not replaced. Example: 50
                    // + 60 = 110 grows step by step to 50·1.05^n and 60·1.05^n, rounded each time.
                    do
                    {
                        // The absolute values are measured before scaling, so the loop test sees
                        // the sum from before the last adjustment, and one more pass follows any
                        // change.
                        RR1 = R1;
                        // Absolute values are taken because a negative radius is as long as a
                        // positive one. Summing signed radii would let a -150 arm cancel a 150
                        // arm, and the fit would then grow both far past the window.
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        // The test in the body and the loop condition use the same sum, so no
                        // scaling happens on a pass that finds the target already met. Example: R1
                        // = 120 and R2 = -180 sum to 300, so this loop makes one pass without
                        // changing anything and the shrink loop takes over.
                        if (RR1 + RR2 < RR)
                        {
                            // Scaling every counted radius by the same factor keeps their ratios
                            // apart from rounding, so the curve keeps its shape and only changes
                            // size. Example: 40 and -60 become 42 and -63, a sum of 105. A sum of
                            // 100 needs about 21 such steps, since 1.05^21 is about 2.79.
                            R1 = Round(R1 * 1.05);
                            R2 = Round(R2 * 1.05);
                        }
                    }
                    while (RR1 + RR2 < RR);

                    // Then shrink by 5% until the sum is at most 280. After both loops the total
                    // reach never exceeds 280, but it can fall a little short of it because each
                    // step is 5% and rounded.
                    do
                    {
                        // On entry the sum is at least 280, because the grow loop stops only once
                        // it is. If the sum is exactly 280, this loop makes one pass and changes
                        // nothing.
                        RR1 = R1;
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        if (RR1 + RR2 > RR)
                        {
                            // Example: 120 and -180 (sum 300) become 114 and -171 (sum 285), which
                            // is still too long. A second step gives 108.3 and -162.45, rounded to
                            // 108 and -162, a sum of 270. The loop stops there, 10 pixels short of
                            // the target.
                            R1 = Round(R1 * 0.95);
                            R2 = Round(R2 * 0.95);
                        }
                    }
                    while (RR1 + RR2 > RR);
                }

                // LL 3 fits arms 1 to 3 by the same grow-then-shrink method. Arms 4 to 10 keep
                // their raw radii, but only tip 3 is drawn, and it depends only on arms 1 to 3.
                if (LL == 3)
                {
                    do
                    {
                        RR1 = R1;
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        RR3 = R3;
                        if (RR3 < 0) RR3 = RR3 * -1;
                        if (RR1 + RR2 + RR3 < RR)
                        {
                            R1 = Round(R1 * 1.05);
                            R2 = Round(R2 * 1.05);
                            R3 = Round(R3 * 1.05);
                        }
                    }
                    while (RR1 + RR2 + RR3 < RR);

                    do
                    {
                        RR1 = R1;
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        RR3 = R3;
                        if (RR3 < 0) RR3 = RR3 * -1;
                        // Example: three arms of 200 start at 600 and need about 15 shrink steps,
                        // since 0.95^15 is about 0.463 and leaves about 278. Rounding at each step
                        // can shift that count by one.
                        if (RR1 + RR2 + RR3 > RR)
                        {
                            R1 = Round(R1 * 0.95);
                            R2 = Round(R2 * 0.95);
                            R3 = Round(R3 * 0.95);
                        }
                    }
                    while (RR1 + RR2 + RR3 > RR);
                }

                // The grouped values below pair each higher LL with the arm count whose tips it
                // traces, so the radii are fitted to the outermost arm that gets drawn.
                if ((LL == 4) || (LL == 24))
                {
                    // LL 24 traces the tips of arms 2 and 4, so arm 4 is the outermost arm drawn
                    // and its fit matches that of LL 4.
                    do
                    {
                        RR1 = R1;
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        RR3 = R3;
                        if (RR3 < 0) RR3 = RR3 * -1;
                        RR4 = R4;
                        if (RR4 < 0) RR4 = RR4 * -1;
                        if (RR1 + RR2 + RR3 + RR4 < RR)
                        {
                            R1 = Round(R1 * 1.05);
                            R2 = Round(R2 * 1.05);
                            R3 = Round(R3 * 1.05);
                            R4 = Round(R4 * 1.05);
                        }
                    }
                    while (RR1 + RR2 + RR3 + RR4 < RR);

                    do
                    {
                        RR1 = R1;
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        RR3 = R3;
                        if (RR3 < 0) RR3 = RR3 * -1;
                        RR4 = R4;
                        if (RR4 < 0) RR4 = RR4 * -1;
                        if (RR1 + RR2 + RR3 + RR4 > RR)
                        {
                            R1 = Round(R1 * 0.95);
                            R2 = Round(R2 * 0.95);
                            R3 = Round(R3 * 0.95);
                            R4 = Round(R4 * 0.95);
                        }
                    }
                    while (RR1 + RR2 + RR3 + RR4 > RR);
                }

                // LL values listed with 5 here all trace tips no further out than arm 5.
                if ((LL == 5) || (LL == 18) || (LL == 25) || (LL == 31) || (LL == 45))
                {
                    // LL 18 and 31 trace arms 2 and 5, LL 25 traces arms 3 and 5, and LL 45 traces
                    // arms 3, 5 and 4. Arm 5 is the deepest in each case, so five radii are
                    // counted.
                    do
                    {
                        RR1 = R1;
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        RR3 = R3;
                        if (RR3 < 0) RR3 = RR3 * -1;
                        RR4 = R4;
                        if (RR4 < 0) RR4 = RR4 * -1;
                        RR5 = R5;
                        if (RR5 < 0) RR5 = RR5 * -1;
                        if (RR1 + RR2 + RR3 + RR4 + RR5 < RR)
                        {
                            R1 = Round(R1 * 1.05);
                            R2 = Round(R2 * 1.05);
                            R3 = Round(R3 * 1.05);
                            R4 = Round(R4 * 1.05);
                            R5 = Round(R5 * 1.05);
                        }
                    }
                    while (RR1 + RR2 + RR3 + RR4 + RR5 < RR);

                    do
                    {
                        RR1 = R1;
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        RR3 = R3;
                        if (RR3 < 0) RR3 = RR3 * -1;
                        RR4 = R4;
                        if (RR4 < 0) RR4 = RR4 * -1;
                        RR5 = R5;
                        if (RR5 < 0) RR5 = RR5 * -1;
                        if (RR1 + RR2 + RR3 + RR4 + RR5 > RR)
                        {
                            R1 = Round(R1 * 0.95);
                            R2 = Round(R2 * 0.95);
                            R3 = Round(R3 * 0.95);
                            R4 = Round(R4 * 0.95);
                            R5 = Round(R5 * 0.95);
                        }
                    }
                    while (RR1 + RR2 + RR3 + RR4 + RR5 > RR);
                }

                // LL 19 and 32 trace arms 3 and 6, LL 26 traces arms 4 and 6, and LL 37 traces
                // arms 2 and 6. All end at arm 6, so six radii are counted.
                if ((LL == 6) || (LL == 19) || (LL == 26) || (LL == 32) || (LL == 37))
                {
                    do
                    {
                        RR1 = R1;
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        RR3 = R3;
                        if (RR3 < 0) RR3 = RR3 * -1;
                        RR4 = R4;
                        if (RR4 < 0) RR4 = RR4 * -1;
                        RR5 = R5;
                        if (RR5 < 0) RR5 = RR5 * -1;
                        RR6 = R6;
                        if (RR6 < 0) RR6 = RR6 * -1;
                        if (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 < RR)
                        {
                            R1 = Round(R1 * 1.05);
                            R2 = Round(R2 * 1.05);
                            R3 = Round(R3 * 1.05);
                            R4 = Round(R4 * 1.05);
                            R5 = Round(R5 * 1.05);
                            R6 = Round(R6 * 1.05);
                        }
                    }
                    while (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 < RR);

                    do
                    {
                        RR1 = R1;
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        RR3 = R3;
                        if (RR3 < 0) RR3 = RR3 * -1;
                        RR4 = R4;
                        if (RR4 < 0) RR4 = RR4 * -1;
                        RR5 = R5;
                        if (RR5 < 0) RR5 = RR5 * -1;
                        RR6 = R6;
                        if (RR6 < 0) RR6 = RR6 * -1;
                        if (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 > RR)
                        {
                            R1 = Round(R1 * 0.95);
                            R2 = Round(R2 * 0.95);
                            R3 = Round(R3 * 0.95);
                            R4 = Round(R4 * 0.95);
                            R5 = Round(R5 * 0.95);
                            R6 = Round(R6 * 0.95);
                        }
                    }
                    while (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 > RR);
                }

                // LL 11 and 46 use arms 3, 5 and 7. LL 20 and 33 use arms 4 and 7, LL 27 uses 5
                // and 7, and LL 38 uses 3 and 7. LL 51 joins 3, 5 and 7 with chords. In every case
                // arm 7 is the outermost.
                if ((LL == 7) || (LL == 11) || (LL == 20) || (LL == 27) || (LL == 33) || (LL == 38) || (LL == 46) || (LL == 51))
                {
                    do
                    {
                        RR1 = R1;
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        RR3 = R3;
                        if (RR3 < 0) RR3 = RR3 * -1;
                        RR4 = R4;
                        if (RR4 < 0) RR4 = RR4 * -1;
                        RR5 = R5;
                        if (RR5 < 0) RR5 = RR5 * -1;
                        RR6 = R6;
                        if (RR6 < 0) RR6 = RR6 * -1;
                        RR7 = R7;
                        if (RR7 < 0) RR7 = RR7 * -1;
                        if (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 < RR)
                        {
                            R1 = Round(R1 * 1.05);
                            R2 = Round(R2 * 1.05);
                            R3 = Round(R3 * 1.05);
                            R4 = Round(R4 * 1.05);
                            R5 = Round(R5 * 1.05);
                            R6 = Round(R6 * 1.05);
                            R7 = Round(R7 * 1.05);
                        }
                    }
                    while (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 < RR);

                    do
                    {
                        RR1 = R1;
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        RR3 = R3;
                        if (RR3 < 0) RR3 = RR3 * -1;
                        RR4 = R4;
                        if (RR4 < 0) RR4 = RR4 * -1;
                        RR5 = R5;
                        if (RR5 < 0) RR5 = RR5 * -1;
                        RR6 = R6;
                        if (RR6 < 0) RR6 = RR6 * -1;
                        RR7 = R7;
                        if (RR7 < 0) RR7 = RR7 * -1;
                        if (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 > RR)
                        {
                            R1 = Round(R1 * 0.95);
                            R2 = Round(R2 * 0.95);
                            R3 = Round(R3 * 0.95);
                            R4 = Round(R4 * 0.95);
                            R5 = Round(R5 * 0.95);
                            R6 = Round(R6 * 0.95);
                            R7 = Round(R7 * 0.95);
                        }
                    }
                    while (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 > RR);
                }

                // LL 12 uses arms 4, 6 and 8, and LL 15 uses 2, 8 and 5. LL 21 and 34 use 5 and 8,
                // LL 28 uses 6 and 8, LL 39 uses 4 and 8, and LL 42 uses 3 and 8.
                if ((LL == 8) || (LL == 12) || (LL == 15) || (LL == 21) || (LL == 28) || (LL == 34) || (LL == 39) || (LL == 42))
                {
                    do
                    {
                        RR1 = R1;
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        RR3 = R3;
                        if (RR3 < 0) RR3 = RR3 * -1;
                        RR4 = R4;
                        if (RR4 < 0) RR4 = RR4 * -1;
                        RR5 = R5;
                        if (RR5 < 0) RR5 = RR5 * -1;
                        RR6 = R6;
                        if (RR6 < 0) RR6 = RR6 * -1;
                        RR7 = R7;
                        if (RR7 < 0) RR7 = RR7 * -1;
                        RR8 = R8;
                        if (RR8 < 0) RR8 = RR8 * -1;
                        if (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 < RR)
                        {
                            R1 = Round(R1 * 1.05);
                            R2 = Round(R2 * 1.05);
                            R3 = Round(R3 * 1.05);
                            R4 = Round(R4 * 1.05);
                            R5 = Round(R5 * 1.05);
                            R6 = Round(R6 * 1.05);
                            R7 = Round(R7 * 1.05);
                            R8 = Round(R8 * 1.05);
                        }
                    }
                    while (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 < RR);

                    do
                    {
                        RR1 = R1;
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        RR3 = R3;
                        if (RR3 < 0) RR3 = RR3 * -1;
                        RR4 = R4;
                        if (RR4 < 0) RR4 = RR4 * -1;
                        RR5 = R5;
                        if (RR5 < 0) RR5 = RR5 * -1;
                        RR6 = R6;
                        if (RR6 < 0) RR6 = RR6 * -1;
                        RR7 = R7;
                        if (RR7 < 0) RR7 = RR7 * -1;
                        RR8 = R8;
                        if (RR8 < 0) RR8 = RR8 * -1;
                        if (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 > RR)
                        {
                            R1 = Round(R1 * 0.95);
                            R2 = Round(R2 * 0.95);
                            R3 = Round(R3 * 0.95);
                            R4 = Round(R4 * 0.95);
                            R5 = Round(R5 * 0.95);
                            R6 = Round(R6 * 0.95);
                            R7 = Round(R7 * 0.95);
                            R8 = Round(R8 * 0.95);
                        }
                    }
                    while (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 > RR);
                }

                // LL 13 uses arms 5, 7 and 9, and LL 16 uses 3, 9 and 6. LL 22 and 35 use 6 and 9,
                // LL 29 uses 7 and 9, LL 40 uses 5 and 9, LL 43 uses 4 and 9, and LL 47 uses 3, 6
                // and 9.
                if ((LL == 9) || (LL == 13) || (LL == 16) || (LL == 22) || (LL == 29) || (LL == 35) || (LL == 40) || (LL == 43) || (LL == 47))
                {
                    do
                    {
                        RR1 = R1;
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        RR3 = R3;
                        if (RR3 < 0) RR3 = RR3 * -1;
                        RR4 = R4;
                        if (RR4 < 0) RR4 = RR4 * -1;
                        RR5 = R5;
                        if (RR5 < 0) RR5 = RR5 * -1;
                        RR6 = R6;
                        if (RR6 < 0) RR6 = RR6 * -1;
                        RR7 = R7;
                        if (RR7 < 0) RR7 = RR7 * -1;
                        RR8 = R8;
                        if (RR8 < 0) RR8 = RR8 * -1;
                        RR9 = R9;
                        if (RR9 < 0) RR9 = RR9 * -1;
                        if (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 + RR9 < RR)
                        {
                            R1 = Round(R1 * 1.05);
                            R2 = Round(R2 * 1.05);
                            R3 = Round(R3 * 1.05);
                            R4 = Round(R4 * 1.05);
                            R5 = Round(R5 * 1.05);
                            R6 = Round(R6 * 1.05);
                            R7 = Round(R7 * 1.05);
                            R8 = Round(R8 * 1.05);
                            R9 = Round(R9 * 1.05);
                        }
                    }
                    while (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 + RR9 < RR);

                    do
                    {
                        RR1 = R1;
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        RR3 = R3;
                        if (RR3 < 0) RR3 = RR3 * -1;
                        RR4 = R4;
                        if (RR4 < 0) RR4 = RR4 * -1;
                        RR5 = R5;
                        if (RR5 < 0) RR5 = RR5 * -1;
                        RR6 = R6;
                        if (RR6 < 0) RR6 = RR6 * -1;
                        RR7 = R7;
                        if (RR7 < 0) RR7 = RR7 * -1;
                        RR8 = R8;
                        if (RR8 < 0) RR8 = RR8 * -1;
                        RR9 = R9;
                        if (RR9 < 0) RR9 = RR9 * -1;
                        if (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 + RR9 > RR)
                        {
                            R1 = Round(R1 * 0.95);
                            R2 = Round(R2 * 0.95);
                            R3 = Round(R3 * 0.95);
                            R4 = Round(R4 * 0.95);
                            R5 = Round(R5 * 0.95);
                            R6 = Round(R6 * 0.95);
                            R7 = Round(R7 * 0.95);
                            R8 = Round(R8 * 0.95);
                            R9 = Round(R9 * 0.95);
                        }
                    }
                    while (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 + RR9 > RR);
                }

                // Every LL whose deepest traced tip is arm 10 is fitted over all ten arms.
                if ((LL == 10) || (LL == 14) || (LL == 17) || (LL == 23) || (LL == 30) || (LL == 36) || (LL == 41) || (LL == 44) || (LL == 48) || (LL == 49) || (LL == 50) || (LL == 52) || (LL == 53) || (LL == 54))
                {
                    // Each value from 2 to 54 appears in exactly one of the fitting blocks, so
                    // every picture gets exactly one fit. A new LL value would have to be added
                    // here as well as to the selection and drawing code inside the step loop, or
                    // its radii would stay unfitted.
                    do
                    {
                        RR1 = R1;
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        RR3 = R3;
                        if (RR3 < 0) RR3 = RR3 * -1;
                        RR4 = R4;
                        if (RR4 < 0) RR4 = RR4 * -1;
                        RR5 = R5;
                        if (RR5 < 0) RR5 = RR5 * -1;
                        RR6 = R6;
                        if (RR6 < 0) RR6 = RR6 * -1;
                        RR7 = R7;
                        if (RR7 < 0) RR7 = RR7 * -1;
                        RR8 = R8;
                        if (RR8 < 0) RR8 = RR8 * -1;
                        RR9 = R9;
                        if (RR9 < 0) RR9 = RR9 * -1;
                        RR10 = R10;
                        if (RR10 < 0) RR10 = RR10 * -1;
                        if (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 + RR9 + RR10 < RR)
                        {
                            R1 = Round(R1 * 1.05);
                            R2 = Round(R2 * 1.05);
                            R3 = Round(R3 * 1.05);
                            R4 = Round(R4 * 1.05);
                            R5 = Round(R5 * 1.05);
                            R6 = Round(R6 * 1.05);
                            R7 = Round(R7 * 1.05);
                            R8 = Round(R8 * 1.05);
                            R9 = Round(R9 * 1.05);
                            R10 = Round(R10 * 1.05);
                        }
                    }
                    while (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 + RR9 + RR10 < RR);

                    // Ten arms of up to 200 pixels can sum to 2000, so here the shrink loop may do
                    // most of the work. A sum of 2000 needs about 39 steps of 0.95 to get under
                    // 280, since 0.95^39 is about 0.135 and leaves about 271.
                    do
                    {
                        RR1 = R1;
                        if (RR1 < 0) RR1 = RR1 * -1;
                        RR2 = R2;
                        if (RR2 < 0) RR2 = RR2 * -1;
                        RR3 = R3;
                        if (RR3 < 0) RR3 = RR3 * -1;
                        RR4 = R4;
                        if (RR4 < 0) RR4 = RR4 * -1;
                        RR5 = R5;
                        if (RR5 < 0) RR5 = RR5 * -1;
                        RR6 = R6;
                        if (RR6 < 0) RR6 = RR6 * -1;
                        RR7 = R7;
                        if (RR7 < 0) RR7 = RR7 * -1;
                        RR8 = R8;
                        if (RR8 < 0) RR8 = RR8 * -1;
                        RR9 = R9;
                        if (RR9 < 0) RR9 = RR9 * -1;
                        RR10 = R10;
                        if (RR10 < 0) RR10 = RR10 * -1;
                        if (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 + RR9 + RR10 > RR)
                        {
                            R1 = Round(R1 * 0.95);
                            R2 = Round(R2 * 0.95);
                            R3 = Round(R3 * 0.95);
                            R4 = Round(R4 * 0.95);
                            R5 = Round(R5 * 0.95);
                            R6 = Round(R6 * 0.95);
                            R7 = Round(R7 * 0.95);
                            R8 = Round(R8 * 0.95);
                            R9 = Round(R9 * 0.95);
                            R10 = Round(R10 * 0.95);
                        }
                    }
                    while (RR1 + RR2 + RR3 + RR4 + RR5 + RR6 + RR7 + RR8 + RR9 + RR10 > RR);
                }

                // Single-tip pictures (LL up to 10) use a 3-pixel pen. Multi-tip pictures use 1
                // pixel so the overlapping traces stay readable.
                if (LL < 11) H = 3; else H = 1;
                // D sets how many steps one full cycle takes. It is 60 in general, 40 for LL 45 to
                // 50, and 60 again above 50.
                if (LL > 44) D = 40; else D = 60;
                // This override comes second, so for LL 51 to 54 D ends at 60 even though the line
                // before set 40. Example: LL 47 gives D = 40, K = 251 and P = 126, while LL 52
                // gives D = 60, K = 377 and P = 188.
                if (LL > 50) D = 60;
                // The chain is anchored at the window centre, and YLN is that centre's vertical
                // coordinate.
                YLN = YL;
                // Z is the number of steps per radian for each arm, so the angle advances by DZ/D
                // each step. Example: D = 60 and DZ = 3 gives 0.05 rad per step. A negative DZ
                // makes the arm turn the other way.
                Z1 = D / DZ1; // Z - размеры циркуля.
                // Example: D = 40 and DZ2 = -4 give Z2 = -10, so arm 2's angle drops by 0.1 rad
                // per step and it turns the opposite way to an arm with a positive rate.
                Z2 = D / DZ2;
                Z3 = D / DZ3;
                Z4 = D / DZ4;
                Z5 = D / DZ5;
                Z6 = D / DZ6;
                Z7 = D / DZ7;
                Z8 = D / DZ8;
                Z9 = D / DZ9;
                Z10 = D / DZ10;
                // K steps cover an angle of 2π·|DZ| for each arm, so every arm makes exactly |DZ|
                // whole turns and the traced curve closes. Example: D = 60 gives K = round(377) =
                // 377.
                K = (short)Round(2 * Pi * D);
                // P is half a cycle in steps. Example: D = 60 gives P = 188.
                P = Round(Pi * D);
                // The phase offset in steps is P·P1/4000. With P1 from 0 to 2000 it spans 0 to
                // P/2, which is up to a quarter cycle. Example: P = 188 and P1 = 1000 gives F1 =
                // 47.
                F1 = Round(P * P1 / 4000); // F - руководит соединением линий 1/2 точек. и их местами.
                // The phase enters the angle as N + F, so it shifts an arm's starting angle by F /
                // Z radians, which equals F · DZ / D. Example: F2 = 47, DZ2 = -4 and D = 60 put
                // arm 2 about -3.13 rad along, close to half a turn. All F are 0 when RD is not 3,
                // so every arm then starts at angle 0.
                F2 = Round(P * P2 / 4000);
                F3 = Round(P * P3 / 4000);
                F4 = Round(P * P4 / 4000);
                F5 = Round(P * P5 / 4000);
                F6 = Round(P * P6 / 4000);
                F7 = Round(P * P7 / 4000);
                F8 = Round(P * P8 / 4000);
                F9 = Round(P * P9 / 4000);
                F10 = Round(P * P10 / 4000);
                // Each picture starts on a cleared window, placed again at the top-left and sized
                // to twice the centre coordinates: 574 by 574 for the 600 layout.
                ClearWindow();
                SetWindowTop(WT);
                SetWindowLeft(WL);
                // Round(XL) · 2 gives 574 when XL is 287. The window, the border rectangle and the
                // centre pixel therefore all come from the same XL and YL.
                SetWindowSize(Round(XL) * 2, Round(YL) * 2);
                // The border is drawn over the full window each time, because ClearWindow removed
                // the previous one.
                Rectangle(0, 0, Round(XL) * 2, Round(YL) * 2);

                // Both pixels fall on the centre, since YLN equals YL, so the red one drawn second
                // is the one that stays visible.
                SetPixel(Round(XL), Round(YLN), System.Drawing.Color.Blue);
                SetPixel(Round(XL), Round(YL), System.Drawing.Color.Red);
                // N restarts at 0 for each picture. K was just worked out from this picture's D,
                // so the loop runs 252 steps when D is 40 and 378 when D is 60.
                N = 0;

                // N runs from 0 to K inclusive. Each step draws the segment from the tip position
                // at N to the one at N + 1, so K + 1 segments make the closed loop.
                while (N <= K)
                {
                    // СТАВИТСЯ ПЕРВАЯ ОСЬ.
                    XL1 = XL + (-1) * R1 * Sin((N + F1) / Z1);
                    // The offset is -R·sin and -R·cos, so at angle 0 a positive radius points
                    // straight up, because screen y grows downward. A negative radius points down
                    // and mirrors the arm.
                    YL1 = YLN + (-1) * R1 * Cos((N + F1) / Z1);
                    // The A coordinates are the same chain one step later. Both ends of every
                    // segment come from the exact formula rather than from an accumulated
                    // position, so rounding does not drift.
                    XL1A = XL + (-1) * R1 * Sin(((N + 1) + F1) / Z1);
                    YL1A = YLN + (-1) * R1 * Cos(((N + 1) + F1) / Z1);
                    // СТАВИТСЯ ВТОРАЯ ОСЬ.
                    XL2 = XL1 + (-1) * R2 * Sin((N + F2) / Z2);
                    // Each arm is attached to the tip of the previous arm, so its position adds to
                    // that tip rather than to the centre.
                    YL2 = YL1 + (-1) * R2 * Cos((N + F2) / Z2);
                    XL2A = XL1A + (-1) * R2 * Sin(((N + 1) + F2) / Z2);
                    YL2A = YL1A + (-1) * R2 * Cos(((N + 1) + F2) / Z2);
                    // СТАВИТСЯ ТРЕТЬЯ ОСЬ.
                    XL3 = XL2 + (-1) * R3 * Sin((N + F3) / Z3);
                    YL3 = YL2 + (-1) * R3 * Cos((N + F3) / Z3);
                    XL3A = XL2A + (-1) * R3 * Sin(((N + 1) + F3) / Z3);
                    YL3A = YL2A + (-1) * R3 * Cos(((N + 1) + F3) / Z3);
                    // СТАВИТСЯ ЧЕТВЕРТАЯ ОСЬ.
                    XL4 = XL3 + (-1) * R4 * Sin((N + F4) / Z4);
                    YL4 = YL3 + (-1) * R4 * Cos((N + F4) / Z4);
                    XL4A = XL3A + (-1) * R4 * Sin(((N + 1) + F4) / Z4);
                    YL4A = YL3A + (-1) * R4 * Cos(((N + 1) + F4) / Z4);
                    // СТАВИТСЯ ПЯТАЯ ОСЬ.
                    XL5 = XL4 + (-1) * R5 * Sin((N + F5) / Z5);
                    YL5 = YL4 + (-1) * R5 * Cos((N + F5) / Z5);
                    XL5A = XL4A + (-1) * R5 * Sin(((N + 1) + F5) / Z5);
                    YL5A = YL4A + (-1) * R5 * Cos(((N + 1) + F5) / Z5);
                    // СТАВИТСЯ ШЕСТАЯ ОСЬ.
                    XL6 = XL5 + (-1) * R6 * Sin((N + F6) / Z6);
                    YL6 = YL5 + (-1) * R6 * Cos((N + F6) / Z6);
                    XL6A = XL5A + (-1) * R6 * Sin(((N + 1) + F6) / Z6);
                    YL6A = YL5A + (-1) * R6 * Cos(((N + 1) + F6) / Z6);
                    // СТАВИТСЯ СЕДЬМАЯ ОСЬ.
                    XL7 = XL6 + (-1) * R7 * Sin((N + F7) / Z7);
                    YL7 = YL6 + (-1) * R7 * Cos((N + F7) / Z7);
                    XL7A = XL6A + (-1) * R7 * Sin(((N + 1) + F7) / Z7);
                    YL7A = YL6A + (-1) * R7 * Cos(((N + 1) + F7) / Z7);
                    // СТАВИТСЯ ВОСЬМАЯ ОСЬ.
                    XL8 = XL7 + (-1) * R8 * Sin((N + F8) / Z8);
                    YL8 = YL7 + (-1) * R8 * Cos((N + F8) / Z8);
                    XL8A = XL7A + (-1) * R8 * Sin(((N + 1) + F8) / Z8);
                    YL8A = YL7A + (-1) * R8 * Cos(((N + 1) + F8) / Z8);
                    // СТАВИТСЯ ДЕВЯТАЯ ОСЬ.
                    XL9 = XL8 + (-1) * R9 * Sin((N + F9) / Z9);
                    YL9 = YL8 + (-1) * R9 * Cos((N + F9) / Z9);
                    XL9A = XL8A + (-1) * R9 * Sin(((N + 1) + F9) / Z9);
                    YL9A = YL8A + (-1) * R9 * Cos(((N + 1) + F9) / Z9);
                    // СТАВИТСЯ ДЕСЯТАЯ ОСЬ.
                    XL10 = XL9 + (-1) * R10 * Sin((N + F10) / Z10);
                    YL10 = YL9 + (-1) * R10 * Cos((N + F10) / Z10);
                    XL10A = XL9A + (-1) * R10 * Sin(((N + 1) + F10) / Z10);
                    // The A values of every arm depend only on N + 1 and the previous arm's A
                    // values, so they reuse nothing computed for step N.
                    YL10A = YL9A + (-1) * R10 * Cos(((N + 1) + F10) / Z10);
                    // A 30 ms pause per segment animates the trace. Example: K = 377 gives about
                    // 11 seconds of drawing before the caption.
                    Sleep(S);

                    // The pen width must be set before the Line calls below. It takes effect for
                    // every line in this step.
                    Pen().Width = H; //<- устанавливаем ширину пера значением Н, модифицируемая переменная!

                    // ПОДХОДЯЩИЕ КОМБИНАЦИИ
                    if (LL == 2)
                    {
                        // For LL 2 to 10, slot 1 takes tip LL at steps N and N + 1. The final else
                        // of the drawing code joins the two with one segment in the current pen
                        // colour and the 3-pixel pen.
                        if (LL == 2) XLL1 = XL2;
                        if (LL == 2) XLL1A = XL2A;
                        if (LL == 2) YLL1 = YL2;
                        if (LL == 2) YLL1A = YL2A;
                    }

                    if (LL == 3)
                    {
                        if (LL == 3) XLL1 = XL3;
                        if (LL == 3) XLL1A = XL3A;
                        if (LL == 3) YLL1 = YL3;
                        if (LL == 3) YLL1A = YL3A;
                    }

                    if (LL == 4)
                    {
                        if (LL == 4) XLL1 = XL4;
                        if (LL == 4) XLL1A = XL4A;
                        if (LL == 4) YLL1 = YL4;
                        if (LL == 4) YLL1A = YL4A;
                    }

                    if (LL == 5)
                    {
                        if (LL == 5) XLL1 = XL5;
                        if (LL == 5) XLL1A = XL5A;
                        if (LL == 5) YLL1 = YL5;
                        if (LL == 5) YLL1A = YL5A;
                    }

                    if (LL == 6)
                    {
                        if (LL == 6) XLL1 = XL6;
                        if (LL == 6) XLL1A = XL6A;
                        if (LL == 6) YLL1 = YL6;
                        if (LL == 6) YLL1A = YL6A;
                    }

                    if (LL == 7)
                    {
                        if (LL == 7) XLL1 = XL7;
                        if (LL == 7) XLL1A = XL7A;
                        if (LL == 7) YLL1 = YL7;
                        if (LL == 7) YLL1A = YL7A;
                    }

                    if (LL == 8)
                    {
                        if (LL == 8) XLL1 = XL8;
                        if (LL == 8) XLL1A = XL8A;
                        if (LL == 8) YLL1 = YL8;
                        if (LL == 8) YLL1A = YL8A;
                    }

                    if (LL == 9)
                    {
                        if (LL == 9) XLL1 = XL9;
                        if (LL == 9) XLL1A = XL9A;
                        if (LL == 9) YLL1 = YL9;
                        if (LL == 9) YLL1A = YL9A;
                    }

                    if (LL == 10)
                    {
                        if (LL == 10) XLL1 = XL10;
                        if (LL == 10) XLL1A = XL10A;
                        if (LL == 10) YLL1 = YL10;
                        if (LL == 10) YLL1A = YL10A;
                    }

                    // From 11 upward several tips are traced at once, each in its own colour, so
                    // the picture shows how neighbouring arm tips move together.
                    if (LL == 11)
                    {
                        // LL 11 to 14 trace three tips two arms apart: 3, 5 and 7 for 11, then 4,
                        // 6 and 8, then 5, 7 and 9, then 6, 8 and 10. The drawing code shows slot
                        // 1 in green, slot 2 in red and slot 3 in blue, so the innermost tip is
                        // green.
                        if (LL == 11) XLL1 = XL3;
                        if (LL == 11) XLL1A = XL3A;
                        if (LL == 11) YLL1 = YL3;
                        if (LL == 11) YLL1A = YL3A;
                        if (LL == 11) XLL2 = XL5;
                        if (LL == 11) XLL2A = XL5A;
                        if (LL == 11) YLL2 = YL5;
                        if (LL == 11) YLL2A = YL5A;
                        if (LL == 11) XLL3 = XL7;
                        if (LL == 11) XLL3A = XL7A;
                        if (LL == 11) YLL3 = YL7;
                        if (LL == 11) YLL3A = YL7A;
                    }

                    if (LL == 12)
                    {
                        if (LL == 12) XLL1 = XL4;
                        if (LL == 12) XLL1A = XL4A;
                        if (LL == 12) YLL1 = YL4;
                        if (LL == 12) YLL1A = YL4A;
                        if (LL == 12) XLL2 = XL6;
                        if (LL == 12) XLL2A = XL6A;
                        if (LL == 12) YLL2 = YL6;
                        if (LL == 12) YLL2A = YL6A;
                        if (LL == 12) XLL3 = XL8;
                        if (LL == 12) XLL3A = XL8A;
                        if (LL == 12) YLL3 = YL8;
                        if (LL == 12) YLL3A = YL8A;
                    }

                    if (LL == 13)
                    {
                        if (LL == 13) XLL1 = XL5;
                        if (LL == 13) XLL1A = XL5A;
                        if (LL == 13) YLL1 = YL5;
                        if (LL == 13) YLL1A = YL5A;
                        if (LL == 13) XLL2 = XL7;
                        if (LL == 13) XLL2A = XL7A;
                        if (LL == 13) YLL2 = YL7;
                        if (LL == 13) YLL2A = YL7A;
                        if (LL == 13) XLL3 = XL9;
                        if (LL == 13) XLL3A = XL9A;
                        if (LL == 13) YLL3 = YL9;
                        if (LL == 13) YLL3A = YL9A;
                    }

                    if (LL == 14)
                    {
                        if (LL == 14) XLL1 = XL6;
                        if (LL == 14) XLL1A = XL6A;
                        if (LL == 14) YLL1 = YL6;
                        if (LL == 14) YLL1A = YL6A;
                        if (LL == 14) XLL2 = XL8;
                        if (LL == 14) XLL2A = XL8A;
                        if (LL == 14) YLL2 = YL8;
                        if (LL == 14) YLL2A = YL8A;
                        if (LL == 14) XLL3 = XL10;
                        if (LL == 14) XLL3A = XL10A;
                        if (LL == 14) YLL3 = YL10;
                        if (LL == 14) YLL3A = YL10A;
                    }

                    if (LL == 15)
                    {
                        // LL 15 to 17 take three tips three arms apart, stored out of order: arms
                        // 2, 8 and 5 for 15, arms 3, 9 and 6 for 16, and arms 4, 10 and 7 for 17.
                        // Colours follow the slots, so the middle arm of each trio is drawn blue
                        // and the outermost red.
                        if (LL == 15) XLL1 = XL2;
                        if (LL == 15) XLL1A = XL2A;
                        if (LL == 15) YLL1 = YL2;
                        if (LL == 15) YLL1A = YL2A;
                        if (LL == 15) XLL2 = XL8;
                        if (LL == 15) XLL2A = XL8A;
                        if (LL == 15) YLL2 = YL8;
                        if (LL == 15) YLL2A = YL8A;
                        if (LL == 15) XLL3 = XL5;
                        if (LL == 15) XLL3A = XL5A;
                        if (LL == 15) YLL3 = YL5;
                        if (LL == 15) YLL3A = YL5A;
                    }

                    if (LL == 16)
                    {
                        if (LL == 16) XLL1 = XL3;
                        if (LL == 16) XLL1A = XL3A;
                        if (LL == 16) YLL1 = YL3;
                        if (LL == 16) YLL1A = YL3A;
                        if (LL == 16) XLL2 = XL9;
                        if (LL == 16) XLL2A = XL9A;
                        if (LL == 16) YLL2 = YL9;
                        if (LL == 16) YLL2A = YL9A;
                        if (LL == 16) XLL3 = XL6;
                        if (LL == 16) XLL3A = XL6A;
                        if (LL == 16) YLL3 = YL6;
                        if (LL == 16) YLL3A = YL6A;
                    }

                    if (LL == 17)
                    {
                        if (LL == 17) XLL1 = XL4;
                        if (LL == 17) XLL1A = XL4A;
                        if (LL == 17) YLL1 = YL4;
                        if (LL == 17) YLL1A = YL4A;
                        if (LL == 17) XLL2 = XL10;
                        if (LL == 17) XLL2A = XL10A;
                        if (LL == 17) YLL2 = YL10;
                        if (LL == 17) YLL2A = YL10A;
                        if (LL == 17) XLL3 = XL7;
                        if (LL == 17) XLL3A = XL7A;
                        if (LL == 17) YLL3 = YL7;
                        if (LL == 17) YLL3A = YL7A;
                    }

                    if (LL == 18)
                    {
                        // LL 18 to 23 trace two tips three arms apart, from arms 2 and 5 up to
                        // arms 7 and 10. Slot 3 is not set, and the drawing range for these values
                        // reads only slots 1 and 2.
                        if (LL == 18) XLL1 = XL2;
                        if (LL == 18) XLL1A = XL2A;
                        if (LL == 18) YLL1 = YL2;
                        if (LL == 18) YLL1A = YL2A;
                        if (LL == 18) XLL2 = XL5;
                        if (LL == 18) XLL2A = XL5A;
                        if (LL == 18) YLL2 = YL5;
                        if (LL == 18) YLL2A = YL5A;
                    }

                    if (LL == 19)
                    {
                        if (LL == 19) XLL1 = XL3;
                        if (LL == 19) XLL1A = XL3A;
                        if (LL == 19) YLL1 = YL3;
                        if (LL == 19) YLL1A = YL3A;
                        if (LL == 19) XLL2 = XL6;
                        if (LL == 19) XLL2A = XL6A;
                        if (LL == 19) YLL2 = YL6;
                        if (LL == 19) YLL2A = YL6A;
                    }

                    if (LL == 20)
                    {
                        if (LL == 20) XLL1 = XL4;
                        if (LL == 20) XLL1A = XL4A;
                        if (LL == 20) YLL1 = YL4;
                        if (LL == 20) YLL1A = YL4A;
                        if (LL == 20) XLL2 = XL7;
                        if (LL == 20) XLL2A = XL7A;
                        if (LL == 20) YLL2 = YL7;
                        if (LL == 20) YLL2A = YL7A;
                    }

                    if (LL == 21)
                    {
                        if (LL == 21) XLL1 = XL5;
                        if (LL == 21) XLL1A = XL5A;
                        if (LL == 21) YLL1 = YL5;
                        if (LL == 21) YLL1A = YL5A;
                        if (LL == 21) XLL2 = XL8;
                        if (LL == 21) XLL2A = XL8A;
                        if (LL == 21) YLL2 = YL8;
                        if (LL == 21) YLL2A = YL8A;
                    }

                    if (LL == 22)
                    {
                        if (LL == 22) XLL1 = XL6;
                        if (LL == 22) XLL1A = XL6A;
                        if (LL == 22) YLL1 = YL6;
                        if (LL == 22) YLL1A = YL6A;
                        if (LL == 22) XLL2 = XL9;
                        if (LL == 22) XLL2A = XL9A;
                        if (LL == 22) YLL2 = YL9;
                        if (LL == 22) YLL2A = YL9A;
                    }

                    if (LL == 23)
                    {
                        if (LL == 23) XLL1 = XL7;
                        if (LL == 23) XLL1A = XL7A;
                        if (LL == 23) YLL1 = YL7;
                        if (LL == 23) YLL1A = YL7A;
                        if (LL == 23) XLL2 = XL10;
                        if (LL == 23) XLL2A = XL10A;
                        if (LL == 23) YLL2 = YL10;
                        if (LL == 23) YLL2A = YL10A;
                    }

                    // Slots 4 and 5 take the two traced tips at this step, and a straight line
                    // joins them. The repeated lines sweep a band between the two curves.
                    if (LL == 24)
                    {
                        // LL 24 to 30 pair tips two arms apart, from arms 2 and 4 up to arms 8 and
                        // 10. Their traces are drawn red and blue, and the chord between slots 4
                        // and 5 uses the current pen colour.
                        if (LL == 24) XLL1 = XL2;
                        if (LL == 24) XLL1A = XL2A;
                        if (LL == 24) YLL1 = YL2;
                        if (LL == 24) YLL1A = YL2A;
                        if (LL == 24) XLL2 = XL4;
                        if (LL == 24) XLL2A = XL4A;
                        if (LL == 24) YLL2 = YL4;
                        if (LL == 24) YLL2A = YL4A;
                        // Slots 4 and 5 get no A values, because they are joined to each other at
                        // the same step and not advanced.
                        if (LL == 24) XLL4 = XL2;
                        if (LL == 24) YLL4 = YL2;
                        if (LL == 24) XLL5 = XL4;
                        if (LL == 24) YLL5 = YL4;
                    }

                    if (LL == 25)
                    {
                        if (LL == 25) XLL1 = XL3;
                        if (LL == 25) XLL1A = XL3A;
                        if (LL == 25) YLL1 = YL3;
                        if (LL == 25) YLL1A = YL3A;
                        if (LL == 25) XLL2 = XL5;
                        if (LL == 25) XLL2A = XL5A;
                        if (LL == 25) YLL2 = YL5;
                        if (LL == 25) YLL2A = YL5A;
                        if (LL == 25) XLL4 = XL3;
                        if (LL == 25) YLL4 = YL3;
                        if (LL == 25) XLL5 = XL5;
                        if (LL == 25) YLL5 = YL5;
                    }

                    if (LL == 26)
                    {
                        if (LL == 26) XLL1 = XL4;
                        if (LL == 26) XLL1A = XL4A;
                        if (LL == 26) YLL1 = YL4;
                        if (LL == 26) YLL1A = YL4A;
                        if (LL == 26) XLL2 = XL6;
                        if (LL == 26) XLL2A = XL6A;
                        if (LL == 26) YLL2 = YL6;
                        if (LL == 26) YLL2A = YL6A;
                        if (LL == 26) XLL4 = XL4;
                        if (LL == 26) YLL4 = YL4;
                        if (LL == 26) XLL5 = XL6;
                        if (LL == 26) YLL5 = YL6;
                    }

                    if (LL == 27)
                    {
                        if (LL == 27) XLL1 = XL5;
                        if (LL == 27) XLL1A = XL5A;
                        if (LL == 27) YLL1 = YL5;
                        if (LL == 27) YLL1A = YL5A;
                        if (LL == 27) XLL2 = XL7;
                        if (LL == 27) XLL2A = XL7A;
                        if (LL == 27) YLL2 = YL7;
                        if (LL == 27) YLL2A = YL7A;
                        if (LL == 27) XLL4 = XL5;
                        if (LL == 27) YLL4 = YL5;
                        if (LL == 27) XLL5 = XL7;
                        if (LL == 27) YLL5 = YL7;
                    }

                    if (LL == 28)
                    {
                        if (LL == 28) XLL1 = XL6;
                        if (LL == 28) XLL1A = XL6A;
                        if (LL == 28) YLL1 = YL6;
                        if (LL == 28) YLL1A = YL6A;
                        if (LL == 28) XLL2 = XL8;
                        if (LL == 28) XLL2A = XL8A;
                        if (LL == 28) YLL2 = YL8;
                        if (LL == 28) YLL2A = YL8A;
                        if (LL == 28) XLL4 = XL6;
                        if (LL == 28) YLL4 = YL6;
                        if (LL == 28) XLL5 = XL8;
                        if (LL == 28) YLL5 = YL8;
                    }

                    if (LL == 29)
                    {
                        if (LL == 29) XLL1 = XL7;
                        if (LL == 29) XLL1A = XL7A;
                        if (LL == 29) YLL1 = YL7;
                        if (LL == 29) YLL1A = YL7A;
                        if (LL == 29) XLL2 = XL9;
                        if (LL == 29) XLL2A = XL9A;
                        if (LL == 29) YLL2 = YL9;
                        if (LL == 29) YLL2A = YL9A;
                        if (LL == 29) XLL4 = XL7;
                        if (LL == 29) YLL4 = YL7;
                        if (LL == 29) XLL5 = XL9;
                        if (LL == 29) YLL5 = YL9;
                    }

                    if (LL == 30)
                    {
                        if (LL == 30) XLL1 = XL8;
                        if (LL == 30) XLL1A = XL8A;
                        if (LL == 30) YLL1 = YL8;
                        if (LL == 30) YLL1A = YL8A;
                        if (LL == 30) XLL2 = XL10;
                        if (LL == 30) XLL2A = XL10A;
                        if (LL == 30) YLL2 = YL10;
                        if (LL == 30) YLL2A = YL10A;
                        if (LL == 30) XLL4 = XL8;
                        if (LL == 30) YLL4 = YL8;
                        if (LL == 30) XLL5 = XL10;
                        if (LL == 30) YLL5 = YL10;
                    }

                    if (LL == 31)
                    {
                        // LL 31 to 36 repeat the same two-tip-and-chord layout with tips three
                        // arms apart, from arms 2 and 5 to arms 7 and 10.
                        if (LL == 31) XLL1 = XL2;
                        if (LL == 31) XLL1A = XL2A;
                        if (LL == 31) YLL1 = YL2;
                        if (LL == 31) YLL1A = YL2A;
                        if (LL == 31) XLL2 = XL5;
                        if (LL == 31) XLL2A = XL5A;
                        if (LL == 31) YLL2 = YL5;
                        if (LL == 31) YLL2A = YL5A;
                        if (LL == 31) XLL4 = XL2;
                        if (LL == 31) YLL4 = YL2;
                        if (LL == 31) XLL5 = XL5;
                        if (LL == 31) YLL5 = YL5;
                    }

                    if (LL == 32)
                    {
                        if (LL == 32) XLL1 = XL3;
                        if (LL == 32) XLL1A = XL3A;
                        if (LL == 32) YLL1 = YL3;
                        if (LL == 32) YLL1A = YL3A;
                        if (LL == 32) XLL2 = XL6;
                        if (LL == 32) XLL2A = XL6A;
                        if (LL == 32) YLL2 = YL6;
                        if (LL == 32) YLL2A = YL6A;
                        if (LL == 32) XLL4 = XL3;
                        if (LL == 32) YLL4 = YL3;
                        if (LL == 32) XLL5 = XL6;
                        if (LL == 32) YLL5 = YL6;
                    }

                    if (LL == 33)
                    {
                        if (LL == 33) XLL1 = XL4;
                        if (LL == 33) XLL1A = XL4A;
                        if (LL == 33) YLL1 = YL4;
                        if (LL == 33) YLL1A = YL4A;
                        if (LL == 33) XLL2 = XL7;
                        if (LL == 33) XLL2A = XL7A;
                        if (LL == 33) YLL2 = YL7;
                        if (LL == 33) YLL2A = YL7A;
                        if (LL == 33) XLL4 = XL4;
                        if (LL == 33) YLL4 = YL4;
                        if (LL == 33) XLL5 = XL7;
                        if (LL == 33) YLL5 = YL7;
                    }

                    if (LL == 34)
                    {
                        if (LL == 34) XLL1 = XL5;
                        if (LL == 34) XLL1A = XL5A;
                        if (LL == 34) YLL1 = YL5;
                        if (LL == 34) YLL1A = YL5A;
                        if (LL == 34) XLL2 = XL8;
                        if (LL == 34) XLL2A = XL8A;
                        if (LL == 34) YLL2 = YL8;
                        if (LL == 34) YLL2A = YL8A;
                        if (LL == 34) XLL4 = XL5;
                        if (LL == 34) YLL4 = YL5;
                        if (LL == 34) XLL5 = XL8;
                        if (LL == 34) YLL5 = YL8;
                    }

                    if (LL == 35)
                    {
                        if (LL == 35) XLL1 = XL6;
                        if (LL == 35) XLL1A = XL6A;
                        if (LL == 35) YLL1 = YL6;
                        if (LL == 35) YLL1A = YL6A;
                        if (LL == 35) XLL2 = XL9;
                        if (LL == 35) XLL2A = XL9A;
                        if (LL == 35) YLL2 = YL9;
                        if (LL == 35) YLL2A = YL9A;
                        if (LL == 35) XLL4 = XL6;
                        if (LL == 35) YLL4 = YL6;
                        if (LL == 35) XLL5 = XL9;
                        if (LL == 35) YLL5 = YL9;
                    }

                    if (LL == 36)
                    {
                        if (LL == 36) XLL1 = XL7;
                        if (LL == 36) XLL1A = XL7A;
                        if (LL == 36) YLL1 = YL7;
                        if (LL == 36) YLL1A = YL7A;
                        if (LL == 36) XLL2 = XL10;
                        if (LL == 36) XLL2A = XL10A;
                        if (LL == 36) YLL2 = YL10;
                        if (LL == 36) YLL2A = YL10A;
                        if (LL == 36) XLL4 = XL7;
                        if (LL == 36) YLL4 = YL7;
                        if (LL == 36) XLL5 = XL10;
                        if (LL == 36) YLL5 = YL10;
                    }

                    if (LL == 37)
                    {
                        // LL 37 to 41 use tips four arms apart, from arms 2 and 6 to arms 6 and
                        // 10, with the same red and blue traces and joining chord.
                        if (LL == 37) XLL1 = XL2;
                        if (LL == 37) XLL1A = XL2A;
                        if (LL == 37) YLL1 = YL2;
                        if (LL == 37) YLL1A = YL2A;
                        if (LL == 37) XLL2 = XL6;
                        if (LL == 37) XLL2A = XL6A;
                        if (LL == 37) YLL2 = YL6;
                        if (LL == 37) YLL2A = YL6A;
                        if (LL == 37) XLL4 = XL2;
                        if (LL == 37) YLL4 = YL2;
                        if (LL == 37) XLL5 = XL6;
                        if (LL == 37) YLL5 = YL6;
                    }

                    if (LL == 38)
                    {
                        if (LL == 38) XLL1 = XL3;
                        if (LL == 38) XLL1A = XL3A;
                        if (LL == 38) YLL1 = YL3;
                        if (LL == 38) YLL1A = YL3A;
                        if (LL == 38) XLL2 = XL7;
                        if (LL == 38) XLL2A = XL7A;
                        if (LL == 38) YLL2 = YL7;
                        if (LL == 38) YLL2A = YL7A;
                        if (LL == 38) XLL4 = XL3;
                        if (LL == 38) YLL4 = YL3;
                        if (LL == 38) XLL5 = XL7;
                        if (LL == 38) YLL5 = YL7;
                    }

                    if (LL == 39)
                    {
                        if (LL == 39) XLL1 = XL4;
                        if (LL == 39) XLL1A = XL4A;
                        if (LL == 39) YLL1 = YL4;
                        if (LL == 39) YLL1A = YL4A;
                        if (LL == 39) XLL2 = XL8;
                        if (LL == 39) XLL2A = XL8A;
                        if (LL == 39) YLL2 = YL8;
                        if (LL == 39) YLL2A = YL8A;
                        if (LL == 39) XLL4 = XL4;
                        if (LL == 39) YLL4 = YL4;
                        if (LL == 39) XLL5 = XL8;
                        if (LL == 39) YLL5 = YL8;
                    }

                    if (LL == 40)
                    {
                        if (LL == 40) XLL1 = XL5;
                        if (LL == 40) XLL1A = XL5A;
                        if (LL == 40) YLL1 = YL5;
                        if (LL == 40) YLL1A = YL5A;
                        if (LL == 40) XLL2 = XL9;
                        if (LL == 40) XLL2A = XL9A;
                        if (LL == 40) YLL2 = YL9;
                        if (LL == 40) YLL2A = YL9A;
                        if (LL == 40) XLL4 = XL5;
                        if (LL == 40) YLL4 = YL5;
                        if (LL == 40) XLL5 = XL9;
                        if (LL == 40) YLL5 = YL9;
                    }

                    if (LL == 41)
                    {
                        if (LL == 41) XLL1 = XL6;
                        if (LL == 41) XLL1A = XL6A;
                        if (LL == 41) YLL1 = YL6;
                        if (LL == 41) YLL1A = YL6A;
                        if (LL == 41) XLL2 = XL10;
                        if (LL == 41) XLL2A = XL10A;
                        if (LL == 41) YLL2 = YL10;
                        if (LL == 41) YLL2A = YL10A;
                        if (LL == 41) XLL4 = XL6;
                        if (LL == 41) YLL4 = YL6;
                        if (LL == 41) XLL5 = XL10;
                        if (LL == 41) YLL5 = YL10;
                    }

                    if (LL == 42)
                    {
                        // LL 42 to 44 use tips five arms apart: 3 and 8, 4 and 9, and 5 and 10.
                        // These are the widest pairs the chain allows within arms 2 to 10 for this
                        // layout.
                        if (LL == 42) XLL1 = XL3;
                        if (LL == 42) XLL1A = XL3A;
                        if (LL == 42) YLL1 = YL3;
                        if (LL == 42) YLL1A = YL3A;
                        if (LL == 42) XLL2 = XL8;
                        if (LL == 42) XLL2A = XL8A;
                        if (LL == 42) YLL2 = YL8;
                        if (LL == 42) YLL2A = YL8A;
                        if (LL == 42) XLL4 = XL3;
                        if (LL == 42) YLL4 = YL3;
                        if (LL == 42) XLL5 = XL8;
                        if (LL == 42) YLL5 = YL8;
                    }

                    if (LL == 43)
                    {
                        if (LL == 43) XLL1 = XL4;
                        if (LL == 43) XLL1A = XL4A;
                        if (LL == 43) YLL1 = YL4;
                        if (LL == 43) YLL1A = YL4A;
                        if (LL == 43) XLL2 = XL9;
                        if (LL == 43) XLL2A = XL9A;
                        if (LL == 43) YLL2 = YL9;
                        if (LL == 43) YLL2A = YL9A;
                        if (LL == 43) XLL4 = XL4;
                        if (LL == 43) YLL4 = YL4;
                        if (LL == 43) XLL5 = XL9;
                        if (LL == 43) YLL5 = YL9;
                    }

                    if (LL == 44)
                    {
                        if (LL == 44) XLL1 = XL5;
                        if (LL == 44) XLL1A = XL5A;
                        if (LL == 44) YLL1 = YL5;
                        if (LL == 44) YLL1A = YL5A;
                        if (LL == 44) XLL2 = XL10;
                        if (LL == 44) XLL2A = XL10A;
                        if (LL == 44) YLL2 = YL10;
                        if (LL == 44) YLL2A = YL10A;
                        if (LL == 44) XLL4 = XL5;
                        if (LL == 44) YLL4 = YL5;
                        if (LL == 44) XLL5 = XL10;
                        if (LL == 44) YLL5 = YL10;
                    }

                    // From 45 to 50 three tips are traced. Slots 4 to 9 join them pairwise into
                    // three chords, which form a moving triangle.
                    if (LL == 45)
                    {
                        // LL 45 traces arms 3, 5 and 4. Chord 4 to 5 runs from arm 3 to arm 5,
                        // chord 6 to 7 from arm 3 to arm 4, and chord 8 to 9 from arm 5 to arm 4,
                        // so each side of the triangle links a different pair.
                        if (LL == 45) XLL1 = XL3;
                        if (LL == 45) XLL1A = XL3A;
                        if (LL == 45) YLL1 = YL3;
                        if (LL == 45) YLL1A = YL3A;
                        if (LL == 45) XLL2 = XL5;
                        if (LL == 45) XLL2A = XL5A;
                        if (LL == 45) YLL2 = YL5;
                        if (LL == 45) YLL2A = YL5A;
                        if (LL == 45) XLL3 = XL4;
                        if (LL == 45) XLL3A = XL4A;
                        if (LL == 45) YLL3 = YL4;
                        if (LL == 45) YLL3A = YL4A;
                        if (LL == 45) XLL4 = XL3;
                        if (LL == 45) YLL4 = YL3;
                        if (LL == 45) YLL5 = YL5;
                        if (LL == 45) XLL5 = XL5;
                        if (LL == 45) YLL6 = YL3;
                        if (LL == 45) XLL6 = XL3;
                        if (LL == 45) YLL7 = YL4;
                        if (LL == 45) XLL7 = XL4;
                        if (LL == 45) XLL8 = XL5;
                        if (LL == 45) YLL8 = YL5;
                        if (LL == 45) XLL9 = XL4;
                        if (LL == 45) YLL9 = YL4;
                    }

                    if (LL == 46)
                    {
                        // LL 46 to 50 use the same slot layout with other trios: 5, 7 and 3; 3, 6
                        // and 9; 4, 7 and 10; 6, 8 and 10; and 9, 8 and 10. In each case the three
                        // chords join every pair of the three tips exactly once.
                        if (LL == 46) XLL1 = XL5;
                        if (LL == 46) XLL1A = XL5A;
                        if (LL == 46) YLL1 = YL5;
                        if (LL == 46) YLL1A = YL5A;
                        if (LL == 46) XLL2 = XL7;
                        if (LL == 46) XLL2A = XL7A;
                        if (LL == 46) YLL2 = YL7;
                        if (LL == 46) YLL2A = YL7A;
                        if (LL == 46) XLL3 = XL3;
                        if (LL == 46) XLL3A = XL3A;
                        if (LL == 46) YLL3 = YL3;
                        if (LL == 46) YLL3A = YL3A;
                        if (LL == 46) XLL4 = XL5;
                        if (LL == 46) YLL4 = YL5;
                        if (LL == 46) YLL5 = YL7;
                        if (LL == 46) XLL5 = XL7;
                        if (LL == 46) YLL6 = YL5;
                        if (LL == 46) XLL6 = XL5;
                        if (LL == 46) YLL7 = YL3;
                        if (LL == 46) XLL7 = XL3;
                        if (LL == 46) XLL8 = XL7;
                        if (LL == 46) YLL8 = YL7;
                        if (LL == 46) XLL9 = XL3;
                        if (LL == 46) YLL9 = YL3;
                    }

                    if (LL == 47)
                    {
                        if (LL == 47) XLL1 = XL3;
                        if (LL == 47) XLL1A = XL3A;
                        if (LL == 47) YLL1 = YL3;
                        if (LL == 47) YLL1A = YL3A;
                        if (LL == 47) XLL2 = XL6;
                        if (LL == 47) XLL2A = XL6A;
                        if (LL == 47) YLL2 = YL6;
                        if (LL == 47) YLL2A = YL6A;
                        if (LL == 47) XLL3 = XL9;
                        if (LL == 47) XLL3A = XL9A;
                        if (LL == 47) YLL3 = YL9;
                        if (LL == 47) YLL3A = YL9A;
                        if (LL == 47) XLL4 = XL3;
                        if (LL == 47) YLL4 = YL3;
                        if (LL == 47) YLL5 = YL6;
                        if (LL == 47) XLL5 = XL6;
                        if (LL == 47) YLL6 = YL3;
                        if (LL == 47) XLL6 = XL3;
                        if (LL == 47) YLL7 = YL9;
                        if (LL == 47) XLL7 = XL9;
                        if (LL == 47) XLL8 = XL6;
                        if (LL == 47) YLL8 = YL6;
                        if (LL == 47) XLL9 = XL9;
                        if (LL == 47) YLL9 = YL9;
                    }

                    if (LL == 48)
                    {
                        if (LL == 48) XLL1 = XL4;
                        if (LL == 48) XLL1A = XL4A;
                        if (LL == 48) YLL1 = YL4;
                        if (LL == 48) YLL1A = YL4A;
                        if (LL == 48) XLL2 = XL7;
                        if (LL == 48) XLL2A = XL7A;
                        if (LL == 48) YLL2 = YL7;
                        if (LL == 48) YLL2A = YL7A;
                        if (LL == 48) XLL3 = XL10;
                        if (LL == 48) XLL3A = XL10A;
                        if (LL == 48) YLL3 = YL10;
                        if (LL == 48) YLL3A = YL10A;
                        if (LL == 48) XLL4 = XL4;
                        if (LL == 48) YLL4 = YL4;
                        if (LL == 48) YLL5 = YL7;
                        if (LL == 48) XLL5 = XL7;
                        if (LL == 48) YLL6 = YL4;
                        if (LL == 48) XLL6 = XL4;
                        if (LL == 48) YLL7 = YL10;
                        if (LL == 48) XLL7 = XL10;
                        if (LL == 48) XLL8 = XL7;
                        if (LL == 48) YLL8 = YL7;
                        if (LL == 48) XLL9 = XL10;
                        if (LL == 48) YLL9 = YL10;
                    }

                    if (LL == 49)
                    {
                        if (LL == 49) XLL1 = XL6;
                        if (LL == 49) XLL1A = XL6A;
                        if (LL == 49) YLL1 = YL6;
                        if (LL == 49) YLL1A = YL6A;
                        if (LL == 49) XLL2 = XL8;
                        if (LL == 49) XLL2A = XL8A;
                        if (LL == 49) YLL2 = YL8;
                        if (LL == 49) YLL2A = YL8A;
                        if (LL == 49) XLL3 = XL10;
                        if (LL == 49) XLL3A = XL10A;
                        if (LL == 49) YLL3 = YL10;
                        if (LL == 49) YLL3A = YL10A;
                        if (LL == 49) XLL4 = XL6;
                        if (LL == 49) YLL4 = YL6;
                        if (LL == 49) YLL5 = YL8;
                        if (LL == 49) XLL5 = XL8;
                        if (LL == 49) YLL6 = YL6;
                        if (LL == 49) XLL6 = XL6;
                        if (LL == 49) YLL7 = YL10;
                        if (LL == 49) XLL7 = XL10;
                        if (LL == 49) XLL8 = XL8;
                        if (LL == 49) YLL8 = YL8;
                        if (LL == 49) XLL9 = XL10;
                        if (LL == 49) YLL9 = YL10;
                    }

                    if (LL == 50)
                    {
                        if (LL == 50) XLL1 = XL9;
                        if (LL == 50) XLL1A = XL9A;
                        if (LL == 50) YLL1 = YL9;
                        if (LL == 50) YLL1A = YL9A;
                        if (LL == 50) XLL2 = XL8;
                        if (LL == 50) XLL2A = XL8A;
                        if (LL == 50) YLL2 = YL8;
                        if (LL == 50) YLL2A = YL8A;
                        if (LL == 50) XLL3 = XL10;
                        if (LL == 50) XLL3A = XL10A;
                        if (LL == 50) YLL3 = YL10;
                        if (LL == 50) YLL3A = YL10A;
                        if (LL == 50) XLL4 = XL9;
                        if (LL == 50) YLL4 = YL9;
                        if (LL == 50) YLL5 = YL8;
                        if (LL == 50) XLL5 = XL8;
                        if (LL == 50) YLL6 = YL9;
                        if (LL == 50) XLL6 = XL9;
                        if (LL == 50) YLL7 = YL10;
                        if (LL == 50) XLL7 = XL10;
                        if (LL == 50) XLL8 = XL8;
                        if (LL == 50) YLL8 = YL8;
                        if (LL == 50) XLL9 = XL10;
                        if (LL == 50) YLL9 = YL10;
                    }

                    // Values 51 and up draw only the joining chords, with no tip traces, so slots
                    // 1 to 3 are left as they are.
                    if (LL == 51)
                    {
                        // LL 51 joins arms 3, 5 and 7, and LL 52 joins arms 6, 8 and 10, with
                        // three chords each. At each step only the triangle is drawn, with no tip
                        // traces.
                        if (LL == 51) XLL4 = XL3;
                        if (LL == 51) YLL4 = YL3;
                        if (LL == 51) YLL5 = YL5;
                        if (LL == 51) XLL5 = XL5;
                        if (LL == 51) YLL6 = YL3;
                        if (LL == 51) XLL6 = XL3;
                        if (LL == 51) YLL7 = YL7;
                        if (LL == 51) XLL7 = XL7;
                        if (LL == 51) XLL8 = XL5;
                        if (LL == 51) YLL8 = YL5;
                        if (LL == 51) XLL9 = XL7;
                        if (LL == 51) YLL9 = YL7;
                    }

                    if (LL == 52)
                    {
                        if (LL == 52) XLL4 = XL6;
                        if (LL == 52) YLL4 = YL6;
                        if (LL == 52) YLL5 = YL8;
                        if (LL == 52) XLL5 = XL8;
                        if (LL == 52) YLL6 = YL6;
                        if (LL == 52) XLL6 = XL6;
                        if (LL == 52) YLL7 = YL10;
                        if (LL == 52) XLL7 = XL10;
                        if (LL == 52) XLL8 = XL8;
                        if (LL == 52) YLL8 = YL8;
                        if (LL == 52) XLL9 = XL10;
                        if (LL == 52) YLL9 = YL10;
                    }

                    if (LL == 53)
                    {
                        // LL 53 joins arms 6 and 10 with a single chord in the current pen colour.
                        // LL 54 does the same for arms 7 and 10 on the lines after this block.
                        if (LL == 53) XLL4 = XL6;
                        if (LL == 53) YLL4 = YL6;
                        if (LL == 53) XLL5 = XL10;
                        if (LL == 53) YLL5 = YL10;
                    }
                    // LL 54 sets only slots 4 and 5, because the drawing code below uses just that
                    // one chord for values above 52.
                    if (LL == 54) XLL4 = XL7;
                    if (LL == 54) YLL4 = YL7;
                    if (LL == 54) XLL5 = XL10;
                    if (LL == 54) YLL5 = YL10;

                    // The ranges here must match the groupings above. Each range draws exactly the
                    // slots its LL values fill.
                    if (LL > 10)
                    {
                        // This range covers LL 11 to 17, which have three tip traces coloured
                        // green, red and blue by slot. When LL is 10 or less, the outer else at
                        // the end draws slot 1 alone in the current pen colour.
                        if (LL <= 17)
                        {
                            // Each of these Line calls joins a tip's position at step N to its
                            // position at step N + 1. Over the loop the short segments build up a
                            // continuous curve.
                            Line(Round(XLL1), Round(YLL1), Round(XLL1A), Round(YLL1A), System.Drawing.Color.Green);
                            Line(Round(XLL2), Round(YLL2), Round(XLL2A), Round(YLL2A), System.Drawing.Color.Red);
                            Line(Round(XLL3), Round(YLL3), Round(XLL3A), Round(YLL3A), System.Drawing.Color.Blue);
                        }
                        else
                        {
                            if (LL <= 23)
                            {
                                // LL 18 to 23 have only two traced tips. Slot 3, which may still
                                // hold values from an earlier picture, is not drawn here.
                                Line(Round(XLL1), Round(YLL1), Round(XLL1A), Round(YLL1A), System.Drawing.Color.Green);
                                Line(Round(XLL2), Round(YLL2), Round(XLL2A), Round(YLL2A), System.Drawing.Color.Red);
                            }
                            else
                            {
                                if (LL <= 44)
                                {
                                    // LL 24 to 44 draw their two tips in red and blue, unlike the
                                    // green and red of the lower ranges. The chord follows in the
                                    // pen's current colour.
                                    Line(Round(XLL1), Round(YLL1), Round(XLL1A), Round(YLL1A), System.Drawing.Color.Red);
                                    Line(Round(XLL2), Round(YLL2), Round(XLL2A), Round(YLL2A), System.Drawing.Color.Blue);
                                    // A Line call without a colour draws with the current pen
                                    // colour.
                                    Line(Round(XLL4), Round(YLL4), Round(XLL5), Round(YLL5));
                                }
                                else
                                {
                                    // LL 45 to 50 draw three tip traces plus the three triangle
                                    // chords, six lines per step in all.
                                    if (LL <= 50)
                                    {
                                        Line(Round(XLL1), Round(YLL1), Round(XLL1A), Round(YLL1A), System.Drawing.Color.Green);
                                        Line(Round(XLL2), Round(YLL2), Round(XLL2A), Round(YLL2A), System.Drawing.Color.Red);
                                        Line(Round(XLL3), Round(YLL3), Round(XLL3A), Round(YLL3A), System.Drawing.Color.Blue);
                                        // The chords are violet, orange and light sky blue, in
                                        // slot order 4 to 5, 6 to 7 and 8 to 9.
                                        Line(Round(XLL4), Round(YLL4), Round(XLL5), Round(YLL5), System.Drawing.Color.Violet);
                                        Line(Round(XLL6), Round(YLL6), Round(XLL7), Round(YLL7), System.Drawing.Color.Orange);
                                        Line(Round(XLL8), Round(YLL8), Round(XLL9), Round(YLL9), System.Drawing.Color.LightSkyBlue);
                                    }
                                    else
                                    {
                                        if (LL <= 52)
                                        {
                                            // LL 51 and 52 draw only the three chords, in blue,
                                            // orange and light sky blue. Slots 1 to 3 are not
                                            // read. LL 53 and 54 fall to the single-chord else.
                                            Line(Round(XLL4), Round(YLL4), Round(XLL5), Round(YLL5), System.Drawing.Color.Blue);
                                            Line(Round(XLL6), Round(YLL6), Round(XLL7), Round(YLL7), System.Drawing.Color.Orange);
                                            Line(Round(XLL8), Round(YLL8), Round(XLL9), Round(YLL9), System.Drawing.Color.LightSkyBlue);
                                        }
                                        else Line(Round(XLL4), Round(YLL4), Round(XLL5), Round(YLL5));
                                    }
                                }
                            }
                        }
                    }
                    else Line(Round(XLL1), Round(YLL1), Round(XLL1A), Round(YLL1A));

                    // Carries the step N + 1 positions forward. Every position is worked out again
                    // from N at the top of the next step.
                    XL1 = XL1A;
                    YL1 = YL1A;
                    XL2 = XL2A;
                    YL2 = YL2A;
                    XL3 = XL3A;
                    YL3 = YL3A;
                    XL4 = XL4A;
                    YL4 = YL4A;
                    XL5 = XL5A;
                    YL5 = YL5A;
                    XL6 = XL6A;
                    YL6 = YL6A;
                    XL7 = XL7A;
                    YL7 = YL7A;
                    XL8 = XL8A;
                    YL8 = YL8A;
                    XL9 = XL9A;
                    YL9 = YL9A;
                    XL10 = XL10A;
                    YL10 = YL10A;
                    // The test comes before the increment, so the step where N equals K is still
                    // drawn, and N never goes past K.
                    if (N == K) break;
                    // N is a short, so the cast keeps the sum in range. K never exceeds the short
                    // range for the D values used here.
                    N = (short)(N + 1);
                }

                // The parameters of the finished picture are kept as text, rounded to whole
                // numbers.
                TDZ1 = IntToStr(Round(DZ1));
                TDZ2 = IntToStr(Round(DZ2));
                TDZ3 = IntToStr(Round(DZ3));
                TDZ4 = IntToStr(Round(DZ4));
                TDZ5 = IntToStr(Round(DZ5));
                TDZ6 = IntToStr(Round(DZ6));
                TDZ7 = IntToStr(Round(DZ7));
                TDZ8 = IntToStr(Round(DZ8));
                TDZ9 = IntToStr(Round(DZ9));
                TDZ10 = IntToStr(Round(DZ10));

                // The radii are whole after fitting because every scaling step rounds. Arms past
                // the fitted count keep their raw value of 10 to 200 with its sign.
                TR1 = IntToStr(Round(R1));
                TR2 = IntToStr(Round(R2));
                TR3 = IntToStr(Round(R3));
                TR4 = IntToStr(Round(R4));
                TR5 = IntToStr(Round(R5));
                TR6 = IntToStr(Round(R6));
                TR7 = IntToStr(Round(R7));
                TR8 = IntToStr(Round(R8));
                TR9 = IntToStr(Round(R9));
                TR10 = IntToStr(Round(R10));

                // P1 to P10 hold the raw picks from 0 to 2000, not the step offsets F1 to F10, and
                // all are 0 unless RD was 3.
                TP1 = IntToStr(Round(P1));
                TP2 = IntToStr(Round(P2));
                TP3 = IntToStr(Round(P3));
                TP4 = IntToStr(Round(P4));
                TP5 = IntToStr(Round(P5));
                TP6 = IntToStr(Round(P6));
                TP7 = IntToStr(Round(P7));
                TP8 = IntToStr(Round(P8));
                TP9 = IntToStr(Round(P9));
                TP10 = IntToStr(Round(P10));
                // The pattern number is stored with the rest, so the text fields together describe
                // the whole picture.
                TLL = IntToStr(Round(LL));

                // The caption is written over the finished drawing in the top-left corner.
                TextOut(4, 2, "это стихийные ");
                TextOut(4, 17, "2D рисунки циркулями");
                TextOut(4, 32, "пока не одушевленные");
                TextOut(4, 47, "вашим творчеством");
                // This x position is fixed for the 574-pixel window, while the next line is placed
                // from the right-hand edge.
                TextOut(491, 2, "The Seraph\"s");
                // Drawn 67 pixels in from the right-hand edge, so it follows the window width.
                TextOut(Round(XL) * 2 - 67, 16, "Rhythmics");
                // Keeps the finished picture on screen for 4 seconds before the next pass clears
                // it.
                Sleep(4000);
            }
        }
    }
}
