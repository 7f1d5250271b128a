/*
 * Computes a PAGNAG margin in decibels from talker level, noise level, signal-to-noise ratio and
 * several distances. Each change handler refreshes the derived value it affects and then
 * recomputes the margin, so the intermediate fields must be current before PAGNAG_Calc runs.
 */
using System;

namespace ClickRuleCalculators
{
    class PagNagVb
    {
        public PagNagVb()
        {
        }

        double Ltalker;
        double Ln;
        double SNR;
        double Dtest;
        double EAD;
        double Dtestm;
        double EADm;
        double D1;
        double D2;
        double Ds;
        double NOM;
        double PAGNAG;
        double dD1;
        double dD2;
        double dDs;
        double dNOM;
        double dEAD;
        double FSM;
        double D1m;
        double D2m;
        double Dsm;
        private void EAD_Calc()
        {
            // Equivalent distance scales Dtest by the level excess over the required SNR: with
            // Dtest 4 and Ltalker - Ln - SNR = 20, EAD is 40 and dEAD is 20 * log10(40), about
            // 32.04.
            EAD = Dtest * Math.Pow(10, (((Ltalker - Ln) - SNR) / 20d));
            // Dividing by 3.28 converts feet to meters, as in the other fields whose names end in
            // m.
            EADm = EAD / 3.28;
            dEAD = 20d * Math.Log10(EAD);
            PAGNAG_Calc();
        }
        private void PAGNAG_Calc()
        {
            // Distances enter as 20 * log10 terms that are added or subtracted; FSM is subtracted
            // directly as a decibel value.
            PAGNAG = dD1 + dEAD - dD2 - dDs - dNOM - FSM;
            if (PAGNAG < 0d)
            {
            }
            else
            {
            }
        }
        private void Form_PAGNAG_Load(object sender, EventArgs e)
        {
            EAD_Calc();
            PAGNAG_Calc();
        }
        /* Variable Change */

        private void NumericUpDown_Ltalker_ValueChanged(Object sender, System.EventArgs e)
        {
            EAD_Calc();
        }

        private void NumericUpDown_Ln_ValueChanged(Object sender, System.EventArgs e)
        {
            EAD_Calc();
        }

        private void NumericUpDown_SN_ValueChanged(Object sender, System.EventArgs e)
        {
            EAD_Calc();
        }

        private void NumericUpDown_Dtest_ValueChanged(Object sender, System.EventArgs e)
        {

            Dtestm = Dtest / 3.28;
            EAD_Calc();
        }

        private void NumericUpDown_D1_ValueChanged(Object sender, System.EventArgs e)
        {

            // A zero distance makes Math.Log10 return negative infinity, which carries into
            // PAGNAG.
            dD1 = 20d * Math.Log10(D1);;
            D1m = D1 / 3.28;
            PAGNAG_Calc();
        }

        private void NumericUpDown_D2_ValueChanged(Object sender, System.EventArgs e)
        {

            dD2 = 20d * Math.Log10(D2);
            D2m = D2 / 3.28;
            PAGNAG_Calc();
        }

        private void NumericUpDown_Ds_ValueChanged(Object sender, System.EventArgs e)
        {

            dDs = 20d * Math.Log10(Ds);;
            Dsm = Ds / 3.28;
            PAGNAG_Calc();
        }

        private void NumericUpDown_NOM_ValueChanged(Object sender, System.EventArgs e)
        {

            // NOM uses 10 * log10 rather than 20, so NOM 2 contributes about 3.01.
            dNOM = 10d * Math.Log10(NOM);;
            PAGNAG_Calc();
        }

        private void NumericUpDown_FSM_ValueChanged(Object sender, System.EventArgs e)
        {
            PAGNAG_Calc();
        }
    }
}
