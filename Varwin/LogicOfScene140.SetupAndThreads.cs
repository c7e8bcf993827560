/*
 * Sets up the scene's starting state, launches its background coroutines and registers its
 * collision callbacks. PrepareScene writes starting values to the indicator and switch variables
 * and shows a status text. Setup subscribes the ValueChanged handlers and then starts every
 * coroutine, and Events pairs scene objects with collision start and end callbacks. Scene
 * variables are the shared state: the collision handlers write zona_alarm, Thread_2 reads
 * zona_alarm, lever and avtomat to choose between a blinking alarm branch and a branch that sets
 * avtomat_OK, and Thread_3 and Thread_6 both write test. Handlers are attached before any
 * coroutine starts, so writes made in a coroutine's first synchronous step already reach them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin;
using Varwin.Data;
using Varwin.Public;
using Varwin.Data.ServerData;
using VarwinLogger = Varwin.PlatformAdapter.VarwinLogger;

namespace Varwin
{
    public partial class LogicOfScene140 : SceneLogic
    {

        #region Variables

        #endregion
        #region Prepare Scene
        /// <summary>
        /// Gives the scene variables known starting values: all four red and blue indicators at 0,
        /// lever at 1, and zona_alarm and avtomat_OK at 0. It then runs object 23's Text coroutine
        /// and waits for it, so this coroutine finishes only after that text routine does. avtomat
        /// and test get no value here; test is written later by Thread_3 and Thread_6.
        /// </summary>
        protected override IEnumerator PrepareScene()
        {
            int runningCoroutinesCounter = 0;
            // Opens the logging scope that every Log call below writes into; it is closed only
            // after the text coroutine has completed.
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"mdiL|fKE6rO[5(sZw2wE");
            logger.Log(@"PJ=LiHy$g}X{AG.`e}LS");
            logger.Log(@"IXCZ9PpW:)45{u+qioko");

            red_1.Value = 0;
            logger.Log(@"f0KOTk_2FinVbtaiLy1o");

            red_2.Value = 0;
            logger.Log(@"=Kc|AcSxpr@`eC/1o|5O");

            blue_1.Value = 0;
            logger.Log(@"OM8[_[C3N_dBH_;%*l.O");

            blue_2.Value = 0;
            logger.Log(@"gq8ksR(Pps^*4=A:%s-[");

            // lever starts at 1, unlike the other values. Thread_2's blinking loop runs only while
            // lever and avtomat are both 0, and its alarm branch sets lever to 0 itself before
            // that loop.
            lever.Value = 1;
            logger.Log(@"nrr-KJa.]YX$P;|m(yMc");

            // zona_alarm starts cleared, so Thread_2 takes its alarm branch only if the flag is
            // raised later; CollisionHandler10 sets it to 1 and CollisionHandler11 to 15 clear it.
            zona_alarm.Value = 0;
            logger.Log(@"Ki`#NgvX$?p=ucuDre8q");

            // avtomat_OK is set to 1 only by Thread_2's non-alarm path; its alarm branch sets it
            // back to 0.
            avtomat_OK.Value = 0;
            logger.Log(@"|:j/+cf^ce7D2z3%+dkI");

            ((dynamic)Collection.Get(23)).TextColor = new Color(0.01f, 0.59f, 0.03f, 1);
            logger.Log(@"h+vx012:-N1EZio%r(k{");

            // The green color is set just before this call, so the text appears in that color.
            // Text returns a coroutine that is started and awaited here, which keeps ExitScope
            // from running until the text routine ends.
            yield return StartCoroutine(((dynamic)Collection.Get(23)).Text("Питание включено"));
            BlocklyLogger.ExitScope(logger);
            runningCoroutinesCounter--;
            // The final yield null makes the coroutine end one frame after the text routine.
            yield return null;
        }
        #endregion  

        /// <summary>
        /// Switching into VR mode changes nothing in this scene's logic.
        /// </summary>
        protected override void OnPlatformModeChangedToVr()
        {
         
        }
        /// <summary>
        /// Switching to desktop mode likewise leaves the scene untouched.
        /// </summary>
        protected override void OnPlatformModeChangedToDesktop()
        {
        }

        /// <summary>
        /// Subscribes nine ValueChanged handlers first and only then starts the coroutines.
        /// StartCoroutine runs each coroutine synchronously up to its first yield, so writes made
        /// there, such as Thread_3 setting test to 0 and then 1, already raise the subscribed
        /// handlers. Subscribing after the launches would lose those first notifications.
        /// </summary>
        protected override void Setup()
        {
            red_1.ValueChanged += OnValueChanged__red_1;

            zona_alarm.ValueChanged += OnValueChanged__zona_alarm;

            // The test handler is fed by Thread_3's endless cycle and by Thread_6's single write.
            test.ValueChanged += OnValueChanged__test;

            red_2.ValueChanged += OnValueChanged__red_2;

            blue_1.ValueChanged += OnValueChanged__blue_1;

            blue_2.ValueChanged += OnValueChanged__blue_2;

            avtomat.ValueChanged += OnValueChanged__avtomat;

            lever.ValueChanged += OnValueChanged__lever;

            avtomat_OK.ValueChanged += OnValueChanged__avtomat_OK;
            
            #region Thread StartUp

            // Launch order sets the order of each thread's first synchronous step. Example:
            // Thread_3 sets test to 0, then 1, and waits 1 s; Thread_6, started three calls later,
            // then sets test to 0, so test reads 0 for the first second before Thread_3 writes 0
            // and 2.
            StartCoroutine(Thread_1());
            // Thread_2 makes its decision at once, inside this Setup call, from whatever
            // zona_alarm, lever and avtomat hold at that moment.
            StartCoroutine(Thread_2());
            StartCoroutine(Thread_3());
            StartCoroutine(Thread_4());
            StartCoroutine(Thread_5());
            StartCoroutine(Thread_6());
            StartCoroutine(Thread_7());
            StartCoroutine(Thread_8());
            StartCoroutine(Thread_9());
            StartCoroutine(Thread_10());
            StartCoroutine(Thread_11());
            StartCoroutine(Thread_12());
            StartCoroutine(Thread_13());

            #endregion
            // After the numbered threads, the scene's named loops start in the same frame, each
            // running to its first yield in the order listed.
            StartCoroutine(PowerSwitchLoop());
            StartCoroutine(OnSceneStart());
            StartCoroutine(WorkClothesAnswerLoop());
            StartCoroutine(do_test());
            StartCoroutine(BareWireQuestionLoop());
            StartCoroutine(BareWireAnswerLoop());
            StartCoroutine(DirectCurrentQuestionLoop());
            StartCoroutine(ReadyToWorkLoop());
            StartCoroutine(FinishQuizLoop());
            StartCoroutine(_8738poluchenieobekta());
            StartCoroutine(_3456stolknovenie());
            // These two coroutines are objects rather than iterator methods. The object
            // initializer assigns logic before StartCoroutine first advances them, so the scene
            // logic is already reachable on their first step.
            StartCoroutine(new ExitButtonLoop(0) { logic = this });
            StartCoroutine(new WorkClothesQuestionLoop(0) { logic = this });
        }

        /// <summary>
        /// Registers fifteen collision callbacks inside one logging scope. The first five pair
        /// objects 17, 59, 58, 61 and 60 each with a different partner object. The next ten pair
        /// the same five objects with object 41, once for the start of contact and once for its
        /// end.
        /// </summary>
        protected override void Events()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"+d^i}[/~E6Ae;tG;!*H:");
            // Arguments are the two colliding objects and the handler to run when their contact
            // begins; handlers take both objects and return an IEnumerator.
            Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(17), Collection.Get(28), CollisionHandler1);
            Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(59), Collection.Get(24), CollisionHandler2);
            Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(58), Collection.Get(57), CollisionHandler3);
            Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(61), Collection.Get(33), CollisionHandler4);
            Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(60), Collection.Get(55), CollisionHandler5);
            Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(17), Collection.Get(41), CollisionHandler6);
            Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(59), Collection.Get(41), CollisionHandler7);
            Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(58), Collection.Get(41), CollisionHandler8);
            Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(61), Collection.Get(41), CollisionHandler9);
            Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(60), Collection.Get(41), CollisionHandler10);
            // End-of-contact registrations for the same five pairs with object 41.
            // CollisionHandler11 to 15 each clear zona_alarm, while CollisionHandler10 (contact
            // start between 60 and 41) raises it.
            Varwin.Public.CollisionDispatcher.AddCollisionEndHandler(Collection.Get(17), Collection.Get(41), CollisionHandler11);
            Varwin.Public.CollisionDispatcher.AddCollisionEndHandler(Collection.Get(59), Collection.Get(41), CollisionHandler12);
            Varwin.Public.CollisionDispatcher.AddCollisionEndHandler(Collection.Get(58), Collection.Get(41), CollisionHandler13);
            Varwin.Public.CollisionDispatcher.AddCollisionEndHandler(Collection.Get(61), Collection.Get(41), CollisionHandler14);
            Varwin.Public.CollisionDispatcher.AddCollisionEndHandler(Collection.Get(60), Collection.Get(41), CollisionHandler15);
            BlocklyLogger.ExitScope(logger);
        }
        /// <summary>
        /// Plays object 90 once at startup and ends a frame later. Thread_2's alarm loop makes the
        /// same Play call once per blink.
        /// </summary>
        private IEnumerator Thread_1()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"tZH9ea=3?Ri.{^S0Gpik");
            logger.Log(@"12ZT/AUfbi,CraRWAivs");
            logger.Log(@"Y/xJ=z`f^5_vBy7$V$vQ");
            ((dynamic)Collection.Get(90)).Play();
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        /// <summary>
        /// Makes one pass over the alarm state. If zona_alarm is 1, it forces avtomat, lever and
        /// avtomat_OK to 0, recolors object 101, disables object 29, and blinks red_1 and red_2
        /// with sound until lever or avtomat leaves 0. Otherwise, when avtomat is 0, it colors
        /// object 91, sets avtomat_OK to 1 and enables object 29; when avtomat is nonzero it
        /// changes nothing.
        /// </summary>
        private IEnumerator Thread_2()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"}l.zUDI7#CWH,eN!A9T%");
            logger.Log(@"l$W@fm4aUs#L_F7Q4ySz");
            logger.Log(@"e3@$DH:4X]`iJbscefZr");
            logger.Log(@"t}`Rvrla3e~*{^VwSq4S");
            logger.Log(@"Tr,w/Li8H%G{LSLbCT[E");
            logger.Log(@"l_r5/fE?EirY+A#Jl:zr");
            logger.Log(@"J7w,!nV%06#,:6Nmg]-3");
            logger.Log(@"Y/xJ=z`f^5_vBy7$V$vQ");
            // The outer loop repeats only through the continue in the alarm branch. Every other
            // path reaches a break in the same pass.
            while(true)
            {
                if(zona_alarm.Value == 1)
                {
                    logger.Log(@"DPOB2y}q+b2^xn9T7p;c");
                    logger.Log(@"%.=1d?$Xa2sV014[;_tB");
                    // Forcing avtomat and lever to 0 makes the inner loop's condition true on its
                    // first check, so at least one blink runs unless a ValueChanged handler
                    // changes them back first.
                    avtomat.Value = 0;
                    logger.Log(@"Wi7cMWHuV?n.hF0]epm^");
                    logger.Log(@">c[zMa87t%bLyOB91mKB");
                    ((dynamic)Collection.Get(101)).TextColor = new Color(0.73f, 0.19f, 0.11f, 1);
                    logger.Log(@"z{|C,jloZx7oJxc1odC~");
                    logger.Log(@"|CPyP9@+CMD(r=B1TcZ@");
                    lever.Value = 0;
                    logger.Log(@"RtA[~znUGIPP3*a(n7WC");
                    logger.Log(@"mOCl;|ydx165T^bawVb4");
                    avtomat_OK.Value = 0;
                    logger.Log(@"|I=aY0]DH7va(ncAD8O1");
                    ((dynamic)Collection.Get(29)).Enabled = false;
                    logger.Log(@"G+WTpy5^4_~`;OENa%,Q");
                    // One blink lasts 1 s: both red indicators on with sound for 0.5 s, then off
                    // for 0.5 s. The condition is checked only at the top, so setting lever or
                    // avtomat mid-blink ends the loop once the current blink finishes, leaving
                    // red_1 and red_2 at 0.
                    while(true)
                    {
                        if(!((lever.Value == 0) && (avtomat.Value == 0)))
                            break;
                        red_1.Value = 1;
                        logger.Log(@",]WM7s{[e8C7SlNoK(Q@");
                        red_2.Value = 1;
                        logger.Log(@"2e=I-zhX?oAD/HQ|8eMB");
                        ((dynamic)Collection.Get(90)).Play();
                        logger.Log(@"%kls51b%LUddTFTA*}ka");
                        yield return new WaitForSeconds(0.5f);
                        logger.Log(@")^t[!Kg]m_6gFpsmpI.4");
                        red_1.Value = 0;
                        logger.Log(@"W+WoL%-iq]/qN{di)MQ,");
                        red_2.Value = 0;
                        logger.Log(@"??@+jNatyQ}$I,}.oO-~");
                        yield return new WaitForSeconds(0.5f);
                        logger.Log(@"kF+I%CbZC?#G^:]a%{n0");
                    }
                    // After the blink loop ends, continue returns to the outer check without
                    // yielding. If zona_alarm is still 1, the branch runs again and resets avtomat
                    // and lever to 0, so the alarm can be left only after zona_alarm is cleared,
                    // as CollisionHandler11 to 15 do.
                    BlocklyLogger.ExitScope(logger);
                    continue;
                }
                // Reached whenever zona_alarm is anything other than 1, not only 0. A nonzero
                // avtomat ends the pass here and leaves every value as it was.
                if(!(avtomat.Value == 0))
                    break;
                logger.Log(@"u=6Ring#h6zU>Iv*IDNv");
                logger.Log(@"9yP*_1d{qzRO3NRwIz]i");
                logger.Log(@"{;X%;f%}5?Bk56*Hw^m[");
                logger.Log(@"y[.Tv!b=uKoSyPOF{eki");
                logger.Log(@"Az4~%_-NxYqYH*jL.9L*");
                logger.Log(@"n=vddjaBCAn-_3BVR8Dy");
                ((dynamic)Collection.Get(91)).TextColor = new Color(0.07f, 0.72f, 0.35f, 1);
                logger.Log(@"BG(2FXQ|=$|]7A]H8.Rq");
                logger.Log(@"SLsT3Bs2E%4;P1pbE3_2");
                // This is the only place avtomat_OK becomes 1. Example: with zona_alarm 0 and
                // avtomat 0 when Thread_2 starts, avtomat_OK becomes 1 and object 29 is enabled in
                // the same frame as Setup.
                avtomat_OK.Value = 1;
                logger.Log(@"|f`dfojus#,2kJD8R49u");
                logger.Log(@"iEKWz`j!@37I45QXEZo*");
                logger.Log(@"]+M08|%-`d+J7y|nUb#x");
                ((dynamic)Collection.Get(29)).Enabled = true;
                logger.Log(@"PZ*Bek#}kj$2HaGE@%#g");
                // break rather than continue: after this single success the thread stops watching
                // the variables.
                break;
            }
            // Both ways out of the outer loop reach these log calls, so they run whether or not
            // the pass changed anything.
            logger.Log(@"wwl%ThdQafWfn_woD(u=");
            logger.Log(@"%NrrNa1+KC|6j8c@FO^_");
            logger.Log(@"LurZ4~CE4e,&KlJ7Cm7)");
            logger.Log(@"ru@Y{Ja#n!%$:_`C+ik4");
            logger.Log(@"ukL#O$Y&j3,x[v83,bbF");
            logger.Log(@"CvuujpBBn9]~xa=XVd8a");
            logger.Log(@"IrqUl7P0WAE]e2YCLVfx");
            logger.Log(@"W%(yuP0_3Ti2+DwxXD[O");
            logger.Log(@"Zef$64_:zVaa7$!^4:+g");
            logger.Log(@"Qh=y)CUvWy#kX{k_k5;4");
            logger.Log(@"z9pb7v@ON?0QSbs*51Bx");
            logger.Log(@"E5RqzVSM4G9,Ne;jtWvX");
            logger.Log(@"iR,b;HwXS30G1fErY]W!");
            logger.Log(@"+G=V5v,2AF^m?ktcA-f|");
            logger.Log(@">Lm#_zs=D1b;gX$}dj2)");
            logger.Log(@"!JV:cX;zVM38K$QcR{$S");
            logger.Log(@"CbiwPg8JY-HDTlaCENPu");
            logger.Log(@"cDcnBxV|u(!5!j6+8=]/");
            logger.Log(@"!aCu;HM33W8?ar9KxCN~");
            logger.Log(@";FCT?:J^1@oai%#Z}=8a");
            logger.Log(@"SW^^pl8wiM.GvI;,-z%V");
            logger.Log(@"Cle2I#QM_#T.UL,.sAo#");
            logger.Log(@"~O+^]CXu]2@L8]Y3dUK;");
            logger.Log(@".$2Q/W[pe{hW)@bx5im4");
            logger.Log(@"ae7kS7hev3Pae=Xwnae1");
            logger.Log(@",|#$kET`FW.e]Ft/(G*#");
            logger.Log(@"0t}6nxsfO%iGrKIwVqy0");
            logger.Log(@"D57au^0f]L9gkS%`j$-~");
            logger.Log(@"m!}azY@#7D8_4*|CNM~q");
            logger.Log(@"L*JLiBsq,eE%W96JT9t7");
            logger.Log(@"2uMFf=KA|EgbG!#?%A#j");
            logger.Log(@"g2R?{7EcWgV$Lh%%cx!]");
            logger.Log(@"8XG4PB!ztlW-6H-+aLK/");
            logger.Log(@"9UA8jl|NKV:mQOLPu6-]");
            logger.Log(@"ERb?EWF_P[2pP}i9;OT$");
            logger.Log(@"f;SrOa4jVwEkJJ_9G2`H");
            logger.Log(@"{Rnw6F5d*W4CHo[hGp7L");
            logger.Log(@"}x{SOI{EM#J3XO8|SzVx");
            logger.Log(@"u#j#`/qsFe0[1*e+ss#0");
            logger.Log(@"b21x}UGCACUMnV3#AIS2");
            logger.Log(@"KHZ8%R6#8bS`vq}m@Gll");
            logger.Log(@"y26Sj4cvL+65[961ZxEv");
            logger.Log(@"HLh?N}pO/CV}4_rKCJKl");
            logger.Log(@"Y)ZgMXZ[t*2-$6=g@3/;");
            logger.Log(@"oq3d}kf?S6:gi4n{2qk5");
            logger.Log(@"3O)*AhpPQ:+APa[qE!@6");
            logger.Log(@"L;g4Z`SH:@StvPHPlO#j");
            logger.Log(@"7N)faAgvxv`F;zH}+.[f");
            logger.Log(@"Wj_8IZtKv6|_j66W0ckr");
            logger.Log(@"61u@Q2QZ.?e*51N-,+4?");
            logger.Log(@"lb;9k^{$MP~w.nG(;)CC");
            logger.Log(@"GpYH2.#aPt2i*o6kddTu");
            logger.Log(@"U31L2VM22WQ$T!Vb!Ib%");
            logger.Log(@"FHnd;%q+9pp)!p.NM`F~");
            logger.Log(@"`iS-5g$u-GKpl|9Oi,#n");
            logger.Log(@"51(m@:(dVt1Y[@Pgh?kL");
            logger.Log(@"?C(>H2-v4A{K*sF1Z+@#");
            logger.Log(@"?Erg,B*Q*kw1Ns#i_6L$");
            logger.Log(@"Tu54PaHh;eOOl|bkwySU");
            logger.Log(@"Ii0]Y`gL}K]RqahU?NJh");
            logger.Log(@"Obc;{@4Gog#NO5([)E.C");
            logger.Log(@"/@;$-r9YYYaBD~ns47r!");
            logger.Log(@">U9OyPi`2([U*QVk8SCy");
            logger.Log(@"{*VaOA7T2Hu@a$+X0Iwp");
            logger.Log(@"OUwO{V#4@}rr.don9j#`");
            logger.Log(@"[O*Fn#sjj2cdJ3%]ts/=");
            BlocklyLogger.ExitScope(logger);
            // The coroutine ends one frame after its last log entry.
            yield return null;
        }
        /// <summary>
        /// Cycles test every 2 seconds: 0, 1, wait 1 s, 0, 2, wait 1 s. Because test passes through
        /// 0 before each new value, a listener on test sees the sequence 0, 1, 0, 2 repeat and
        /// never a direct step from 1 to 2.
        /// </summary>
        private IEnumerator Thread_3()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"v@~*eq_8uf./r^SdaY}q");
            logger.Log(@"4%t2WFs!*rMg$00uYd)l");
            logger.Log(@"k1c5ZVL!?VKrYmkeVE,_");
            logger.Log(@"gR,%I-pNJ,;i!;I4mjf:");
            logger.Log(@"rI)O3V)3VbP/,eOE@9Rk");
            logger.Log(@"b:WpdP]0T9ozJl-_Y#Q+");
            logger.Log(@"NP+PK{T-leggy5U1i5vl");
            logger.Log(@"?&Xho{M=1-%%R{&:WXzZ");
            // Nothing in the loop breaks or returns, so the coroutine runs until Unity stops it,
            // for example when this component's GameObject is disabled or destroyed.
            while(true)
            {
                // Writing 0 first makes the 1 always follow a 0, including on the first pass, when
                // test may hold any value.
                test.Value = 0;
                logger.Log(@"P~h7/M1e$Vqj$Yrb=X(0");
                test.Value = 1;
                logger.Log(@"Izu)=ix9onK(VcO2vdWm");
                yield return new WaitForSeconds(1);
                logger.Log(@"0/IB2.bco4k$9>ncWk+h");
                test.Value = 0;
                logger.Log(@"P!7saG|R2nJ*g-X_Fv$r");
                test.Value = 2;
                logger.Log(@"Xda,.BJrG;XK0.y:!Uek");
                yield return new WaitForSeconds(1);
                logger.Log(@"RbUOmTQ|AT(EPf4H{[&s");
            }
        }
        /// <summary>
        /// Writes only log entries into its own scope and ends one frame later; it reads or changes
        /// no scene variable.
        /// </summary>
        private IEnumerator Thread_4()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"kW^s5M?#.1~tm;l6y73(");
            logger.Log(@"xN|2I[#u=4f:K`,8C:R$");
            logger.Log(@"Dn30hYrk%,?fs}Q-ay@r");
            logger.Log(@"9)S|CIb1ETm4;i;I,**9");
            logger.Log(@"!XIm*%`FTSdnSh+3L6Xy");
            logger.Log(@",V)MPY(Tq}%=bU}WtM[)");
            logger.Log(@"^U@aup:EY]Ag[Sm3f-/(");
            logger.Log(@"f4HszGlUX95+K$d9;/J!");
            logger.Log(@"AG9`^mo-&m,/].2vMu_c");
            logger.Log(@"rPD_AjLekGfWlH_k(6,O");
            logger.Log(@"6dp6zpb}z|;L~aGeoO^/");
            logger.Log(@"k29ipaji?I%lq(?,E]D{");
            logger.Log(@"Ag*D$eYo5#)KD-+]R:y*");
            logger.Log(@"9f?Oj9X0~/b8(mX./0d4");
            logger.Log(@"g+_!t6w:5JI#_6p4Ln2R");
            logger.Log(@"\\*r`m{[%H}&}gHBC_7C$");
            logger.Log(@";%KIRH+HJp~lDWWM^I!t");
            logger.Log(@"@/:zbO/:[m^Vub!!wI7c");
            logger.Log(@"y`2[CWx(*ZKS(ZV*=|I1");
            logger.Log(@"wQg6Cxu]Zrx$p+xyLxZF");
            logger.Log(@"HHZv[/Pwc|0;7Rx+=2L)");
            logger.Log(@"f{;u)i4_BW:kM;Af697P");
            logger.Log(@"o7;+1M[@x5;e-60b36]n");
            logger.Log(@")6XmA[~4-7d1uqKb*8HL");
            logger.Log(@"=^-cIL`*@pK;#`?$@sAY");
            logger.Log(@"HH;6z]$D!(3hgAB.j*Kp");
            logger.Log(@"q8{Y6VSk_|**ccNg9}^O");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        /// <summary>
        /// Another logging-only coroutine: it changes no state and finishes after a single frame.
        /// </summary>
        private IEnumerator Thread_5()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"D%AnhE3YL}roNew5XfZ:");
            logger.Log(@"2Z3sGhYZE5^$w3:YU7D8");
            logger.Log(@"%+2`0!E^u4#%KwyekqjO");
            logger.Log(@"6^=kqC%SBpPr[cTq.!wj");
            logger.Log(@"e4A_*Ja?(^a{5u#Ez_.t");
            logger.Log(@"SIqy=RclmLLzfZ7=;.H)");
            logger.Log(@"0y1TZ1@QAGa:},Ua=[?d");
            logger.Log(@"Hlh28?;0ICPBKI1jdd)a");
            logger.Log(@"|s_5O`_u(zh+fAOkGFwu");
            logger.Log(@",$S8@^[-]O{KrzA`DEkR");
            logger.Log(@".Ux8Odu#HjutD!eF26L.");
            logger.Log(@"p|bUJ(x?W)IviV/n=/!r");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        /// <summary>
        /// Sets test to 0 once. Started after Thread_3, it runs after Thread_3 has already set test
        /// to 1 and begun its first 1-second wait, so the first 1 phase is replaced by 0 until
        /// Thread_3 moves on to 0 and 2.
        /// </summary>
        private IEnumerator Thread_6()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"pnJeA.3esNCJ@X9nB~*$");
            logger.Log(@"=:}{n80zV(~su;Sfarc4");
            logger.Log(@"9lJ__RCertza+.TVA!4F");
            test.Value = 0;
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        /// <summary>
        /// Logs its entries and finishes a frame later, with no effect on scene variables or
        /// objects.
        /// </summary>
        private IEnumerator Thread_7()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"]~wx:sMSXo~n9nZ3^E]P");
            logger.Log(@"t;{)TDw9aCVU#xXk%m9U");
            logger.Log(@"eH.4]K(%~jF@a.!F5+a-");
            logger.Log(@"vQA0UkPo%i`g{1d?%_v(");
            logger.Log(@"Sd0Z!6@sCnY`)`CbtH)z");
            logger.Log(@";BJReF/s)VmSQ5;o0o]V");
            logger.Log(@"_$6UBtr.HdIkkr``tuZ[");
            logger.Log(@"OI;#3;mon~gJUNvjtS]l");
            logger.Log(@"CkW+F;2$zZeF3^XCa6v)");
            logger.Log(@"UKK{X_?$y{a%,YoG@^S2");
            logger.Log(@"4K4Q;@1okR`7MNps%I@y");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        /// <summary>
        /// Only records log entries in its scope; no variable or object is touched.
        /// </summary>
        private IEnumerator Thread_8()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@" |3iES;ps!tVJh;_*(Jc");
            logger.Log(@"o//nv44H,Wstq4&NCapx");
            logger.Log(@"~9NiUj=Pyyc)Qx:o^y9:");
            logger.Log(@"_]i30w)W#=9NpgA[BoF)");
            logger.Log(@"U05EB==6Ud;TN_Kpy9sr");
            logger.Log(@"Knh_FepC4j,l!5~reSUN");
            logger.Log(@"i;$;:U=+EhNxV,?h}|9Y");
            logger.Log(@"GC-$4;t6Tv~Eq_;o.$s%");
            logger.Log(@"Ld0$N7CrIT3(=p?d`cLj");
            logger.Log(@"OW4c3WfQU|)UUhoM.1EY");
            logger.Log(@"}=Xl{PyDa0{O#WiF_$u=");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        /// <summary>
        /// Logging-only as well: the scope is opened, entries are written, and the scope is closed
        /// before the single yield.
        /// </summary>
        private IEnumerator Thread_9()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"B9iN%_8Lr#nt9s%,^CJL");
            logger.Log(@"7MDp;l0RAS%YPf9Tu-M@");
            logger.Log(@"abQ,&g{(#G#P|9ySapfv");
            logger.Log(@"8~|Ha}P|YSifaUn64tE8");
            logger.Log(@"#)EtccG#gOVpPDkzQ9Nh");
            logger.Log(@"O2,1`we/u6T8gs?]1n##");
            logger.Log(@"-UVK3%c]fIsD8[n|l_,M");
            logger.Log(@"F-(qK/NV9f5uC#ZD1jvb");
            logger.Log(@"fo+,3x,yI:]9j]S{vgGZ");
            logger.Log(@"Tp?HE5N^=d{o|%i|HbYU");
            logger.Log(@"^N~}*rwW_MfYq9AT5xiV");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        /// <summary>
        /// Writes its log entries and then yields once, leaving all scene state unchanged.
        /// </summary>
        private IEnumerator Thread_10()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"URRXih+lN/!P4$v1lAz^");
            logger.Log(@"H_Q85WvIr]DQX/U%~9dR");
            logger.Log(@"}{`;Qw{0=#f%W-=++IL0");
            logger.Log(@";?IEx0.L(#1RS.{AKs7p");
            logger.Log(@"MMRD,.NvSpI|{_({$LsC");
            logger.Log(@"^.PvV{!fRFMXepqXdu*S");
            logger.Log(@"L{_[?niC}O~Uqoes/7JW");
            logger.Log(@";ZN+a(e+7=&*8FpGGP3R");
            logger.Log(@"Q}gz!2#bG1mi*EaRts3I");
            logger.Log(@"HAJ7$hWg?)IZ$&f0Yy(S");
            logger.Log(@"(B_|ONUg.c;:|, 5er<a");
            logger.Log(@"b19c]ECSe%{UH6V2N@kA");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        /// <summary>
        /// Touches no scene state; its whole work is the logging between EnterScope and ExitScope.
        /// </summary>
        private IEnumerator Thread_11()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"ZntwQjAO|qAdrvOlryxQ");
            logger.Log(@"9oD)$la{xuXnr/B`!s,L");
            logger.Log(@"!_YK@ob6.8m9zrpIdCMk");
            logger.Log(@"fA4@c+o-2*99m1n{^btF");
            logger.Log(@"8Bjq[;sv=CMlko~6 im}");
            logger.Log(@"c(qasP/WGOnIRfYe*7?K");
            logger.Log(@">%J3etn4^(X?jpPGk0n3");
            logger.Log(@"NbHS#$}V^6vrsG`gv|f/");
            logger.Log(@"}N{XUbb8L3Okm}Xo}eC1");
            logger.Log(@"zSql$z86`f2g$N|JHU74");
            logger.Log(@"`]q6u.$%0YOFehz[a5hI");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        /// <summary>
        /// Logging only, like the other numbered threads apart from Thread_1, Thread_2, Thread_3
        /// and Thread_6.
        /// </summary>
        private IEnumerator Thread_12()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"AM!rf8B0A-Krfc,Q+9KK");
            logger.Log(@"4gJ{Q)K{YF$TmJA*Lh]s");
            logger.Log(@"O-gpbEoxi*y!B|v4*oK#");
            logger.Log(@"9-ZB+JV;L@Jg6n.6:4~=");
            logger.Log(@"=&;nBxP+{?W[XV,!Crm=");
            logger.Log(@"_,9wZe2~!22.jc51NZ]t");
            logger.Log(@"8_m^@}P3m$($eEl?~Jgs");
            logger.Log(@";3p{?W~}BDp@k{oBqg%K");
            logger.Log(@"(V9T_Qkgg.2@bEo3^!Jo");
            logger.Log(@"jlo8_d_$l}KmfN*TMI{Q");
            logger.Log(@"!9TLCp3_B(kG-Jh^js1B");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        /// <summary>
        /// Last of the numbered threads; it logs, closes its scope and ends after one frame.
        /// </summary>
        private IEnumerator Thread_13()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"?/E$PG_LZ2g&)qoD[&@|");
            logger.Log(@",ZCZd;+z(}[Ei1f,%&5~");
            logger.Log(@"9Rg4Kb=TnrL%9h|!NfDU");
            logger.Log(@"H:CSc]ix}i;!yr`{g2Y!");
            logger.Log(@"ns;6o}O8g3J99Wgcm]Cj");
            logger.Log(@"f6RX7##e%U(HM/7.Zp(i");
            logger.Log(@",IPEhT{,1!$D#gMIoM!6");
            logger.Log(@"401M3c)5B)f^BVm3HS^I");
            logger.Log(@"?BGm@R[eQZ?KV#w+.pBQ");
            logger.Log(@"Q`f^0[?hzm@8ND#^nH`)");
            logger.Log(@"HT_uq)bPXng@Yn~TwnoE");
            logger.Log(@"Etb`4^Np($utWvf76DNV");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        #region CollisionHandlers
        /// <summary>
        /// Runs when object 60 starts touching object 41 and raises zona_alarm to 1, then writes a
        /// label and the flag's value to the Unity console. The raised flag reaches the zona_alarm
        /// handler subscribed in Setup, and it takes effect in Thread_2 only if set while that
        /// thread is running its check.
        /// </summary>
        private IEnumerator CollisionHandler10(object first, object second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"hpU$WMy%!lIsx?HvuTLG");
            logger.Log(@"EO!U@HPCHZ,eC{(V{~ge");
            logger.Log(@"ryti$Y+a6C^7?k}3}{xb");
            zona_alarm.Value = 1;
            logger.Log(@"OTqD/VHib?NDPk+^G^%q");
            UnityEngine.Debug.Log("zona_alarm");
            logger.Log(@"Gm%+23=t3W*XBV8BK%Cb");
            // Reads the flag back after the write instead of printing a constant, so the console
            // shows the value actually stored.
            UnityEngine.Debug.Log(zona_alarm.Value);
            BlocklyLogger.ExitScope(logger);
            // Yields one value to the caller that drives this handler; the iterator then ends.
            yield return true;
        }
        /// <summary>
        /// Contact between object 17 and object 41 ends and clears zona_alarm. There is no count of
        /// objects touching 41, so whichever of CollisionHandler11 to 15 fires clears the flag,
        /// even while another of the five objects still touches 41; a later contact start between
        /// 60 and 41 raises it again.
        /// </summary>
        private IEnumerator CollisionHandler11(object first, object second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"nh2BRFZ,xCD$g3WLUz}A");
            logger.Log(@"rYyD.ci?Z9ql3T|{N(*J");
            logger.Log(@"I$B_vKR#+kNxJjq^UPAW");
            zona_alarm.Value = 0;
            logger.Log(@"LOagnH-f;s7*2c=`A?KC");
            UnityEngine.Debug.Log("zona_alarm");
            logger.Log(@"dng$Uf9joSKsj=52S?PW");
            UnityEngine.Debug.Log(zona_alarm.Value);
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }
        /// <summary>
        /// End of contact between object 59 and object 41; it clears zona_alarm in the same way and
        /// logs the result.
        /// </summary>
        private IEnumerator CollisionHandler12(object first, object second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"l|bc6Coi7wK]~w#R-}}:");
            logger.Log(@"SwBH3,zJet_kNFv48fS=");
            logger.Log(@"Y$W6ho{4{DHgqIa:^~pk");
            zona_alarm.Value = 0;
            logger.Log(@"`|%__qK:9M6`z2h)F=dG");
            UnityEngine.Debug.Log("zona_alarm");
            logger.Log(@"*!ovtb/7TKvH#]*5iws_");
            UnityEngine.Debug.Log(zona_alarm.Value);
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }
        /// <summary>
        /// When object 58 stops touching object 41, zona_alarm goes back to 0.
        /// </summary>
        private IEnumerator CollisionHandler13(object first, object second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"mkY*s?,F%|-d%zOh6TEo");
            logger.Log(@"2P:|gpv;,VM;v!#{$(}u");
            logger.Log(@"#iG^OZ.YT=9;lr6pxqQ,");
            zona_alarm.Value = 0;
            logger.Log(@"er;b[CF1-.dW/)Fi.PQZ");
            UnityEngine.Debug.Log("zona_alarm");
            logger.Log(@"?|L(g}(7B|OW9,|i^pv?");
            UnityEngine.Debug.Log(zona_alarm.Value);
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }
        /// <summary>
        /// Object 61 leaving object 41 also resets zona_alarm and prints it to the console.
        /// </summary>
        private IEnumerator CollisionHandler14(object first, object second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"p,I`F0pL0Pb]$jVzr2#m");
            logger.Log(@"W4Uzx!5hFQMmnee|Zc*)");
            logger.Log(@"z|A)wGIhSgK[INE]gnVc");
            zona_alarm.Value = 0;
            logger.Log(@"9E{J06^Ey]oQ;GV_3+aL");
            UnityEngine.Debug.Log("zona_alarm");
            logger.Log(@"bE.ukbET+=qa5%|Zar@x");
            UnityEngine.Debug.Log(zona_alarm.Value);
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }
        /// <summary>
        /// Object 60 leaving object 41 undoes what CollisionHandler10 did when the same pair first
        /// touched, returning zona_alarm to 0.
        /// </summary>
        private IEnumerator CollisionHandler15(object first, object second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"?OS4k^m3frjbu`rC.6)x");
            logger.Log(@".QiN;+cH^u#4=S?[4u##");
            logger.Log(@"mJi}a;~!y_.;EA6wBFl1");
            zona_alarm.Value = 0;
            logger.Log(@";i.7Z(u6Uw5R5T+Vt1J,");
            UnityEngine.Debug.Log("zona_alarm");
            logger.Log(@"[Nb+gSG!.M4toGtM8Mhf");
            UnityEngine.Debug.Log(zona_alarm.Value);
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }
        #endregion
    }
}
