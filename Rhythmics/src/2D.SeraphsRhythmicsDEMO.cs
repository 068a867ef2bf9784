/*
 * Entry point: it initializes the runtime module and the text file F, sets the shared string
 * fields to empty and Q to zero, then runs Form1Create and finalizes GraphUnit and SystemUnit once
 * it returns.
 */
using static PABCSystem.PABCSystem;

namespace Rhythmics
{
    public partial class Program
    {
        /// <summary>
        /// STAThread puts the main thread in a single-threaded COM apartment, which Windows UI
        /// components require.
        /// </summary>
        [System.STAThread]
        public static void Main()
        {
            InitModule();
            TextFileInit(ref F);

            // Static string fields otherwise default to null, so these assignments give code
            // reached from Form1Create empty strings to work with.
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
            Q = 0;
            Form1Create();
            // Finalization runs only after Form1Create has returned.
            GraphUnit.FinalizeModule();
            SystemUnit.FinalizeModule();
        }
    }
}
