using Manco.Licensing;

namespace VoltageDrop
{
    public partial class frmVD : System.Windows.Forms.Form, ILicenseKeyProvider
    {
        #region "Methods"

        private void mwsKupdate()
        {
            if (mwsSource == 1 | mwsSource == 3)
            {
                if (cbxMWSconductorM.SelectedIndex == 0)
                {
                    if (cbxMWSconduitM.SelectedIndex == 0)
                    {
                        mwsK14 = t8[8, 0]*tEFFz[0, 0]/1E+03d;
                        mwsK12 = t8[9, 0]*tEFFz[1, 0]/1E+03d;
                        mwsK10 = t8[10, 0]*tEFFz[2, 0]/1E+03d;
                        mwsK8 = t8[11, 0]*tEFFz[3, 0]/1E+03d;
                        mwsK6 = t8[12, 0]*tEFFz[4, 0]/1E+03d;
                        mwsK4 = t8[13, 0]*tEFFz[5, 0]/1E+03d;
                        mwsK3 = t8[14, 0]*tEFFz[6, 0]/1E+03d;
                        mwsK2 = t8[15, 0]*tEFFz[7, 0]/1E+03d;
                        mwsK1 = t8[16, 0]*tEFFz[8, 0]/1E+03d;
                        mwsK1O = t8[17, 0]*tEFFz[9, 0]/1E+03d;
                        mwsK2O = t8[18, 0]*tEFFz[10, 0]/1E+03d;
                        mwsK3O = t8[19, 0]*tEFFz[11, 0]/1E+03d;
                        mwsK4O = t8[20, 0]*tEFFz[12, 0]/1E+03d;
                        mwsK250 = t8[21, 0]*tEFFz[13, 0]/1E+03d;
                        mwsK300 = t8[22, 0]*tEFFz[14, 0]/1E+03d;
                        mwsK350 = t8[23, 0]*tEFFz[15, 0]/1E+03d;
                        mwsK400 = t8[24, 0]*tEFFz[16, 0]/1E+03d;
                        mwsK500 = t8[25, 0]*tEFFz[17, 0]/1E+03d;
                        mwsK600 = t8[26, 0]*tEFFz[18, 0]/1E+03d;
                        mwsK750 = t8[28, 0]*tEFFz[19, 0]/1E+03d;
                        mwsK1000 = t8[31, 0]*tEFFz[20, 0]/1E+03d;
                    }

                    if (cbxMWSconduitM.SelectedIndex == 1)
                    {
                        mwsK14 = t8[8, 0]*tEFFz[0, 1]/1E+03d;
                        mwsK12 = t8[9, 0]*tEFFz[1, 1]/1E+03d;
                        mwsK10 = t8[10, 0]*tEFFz[2, 1]/1E+03d;
                        mwsK8 = t8[11, 0]*tEFFz[3, 1]/1E+03d;
                        mwsK6 = t8[12, 0]*tEFFz[4, 1]/1E+03d;
                        mwsK4 = t8[13, 0]*tEFFz[5, 1]/1E+03d;
                        mwsK3 = t8[14, 0]*tEFFz[6, 1]/1E+03d;
                        mwsK2 = t8[15, 0]*tEFFz[7, 1]/1E+03d;
                        mwsK1 = t8[16, 0]*tEFFz[8, 1]/1E+03d;
                        mwsK1O = t8[17, 0]*tEFFz[9, 1]/1E+03d;
                        mwsK2O = t8[18, 0]*tEFFz[10, 1]/1E+03d;
                        mwsK3O = t8[19, 0]*tEFFz[11, 1]/1E+03d;
                        mwsK4O = t8[20, 0]*tEFFz[12, 1]/1E+03d;
                        mwsK250 = t8[21, 0]*tEFFz[13, 1]/1E+03d;
                        mwsK300 = t8[22, 0]*tEFFz[14, 1]/1E+03d;
                        mwsK350 = t8[23, 0]*tEFFz[15, 1]/1E+03d;
                        mwsK400 = t8[24, 0]*tEFFz[16, 1]/1E+03d;
                        mwsK500 = t8[25, 0]*tEFFz[17, 1]/1E+03d;
                        mwsK600 = t8[26, 0]*tEFFz[18, 1]/1E+03d;
                        mwsK750 = t8[28, 0]*tEFFz[19, 1]/1E+03d;
                        mwsK1000 = t8[31, 0]*tEFFz[20, 1]/1E+03d;
                    }

                    if (cbxMWSconduitM.SelectedIndex == 2)
                    {
                        mwsK14 = t8[8, 0]*tEFFz[0, 2]/1E+03d;
                        mwsK12 = t8[9, 0]*tEFFz[1, 2]/1E+03d;
                        mwsK10 = t8[10, 0]*tEFFz[2, 2]/1E+03d;
                        mwsK8 = t8[11, 0]*tEFFz[3, 2]/1E+03d;
                        mwsK6 = t8[12, 0]*tEFFz[4, 2]/1E+03d;
                        mwsK4 = t8[13, 0]*tEFFz[5, 2]/1E+03d;
                        mwsK3 = t8[14, 0]*tEFFz[6, 2]/1E+03d;
                        mwsK2 = t8[15, 0]*tEFFz[7, 2]/1E+03d;
                        mwsK1 = t8[16, 0]*tEFFz[8, 2]/1E+03d;
                        mwsK1O = t8[17, 0]*tEFFz[9, 2]/1E+03d;
                        mwsK2O = t8[18, 0]*tEFFz[10, 2]/1E+03d;
                        mwsK3O = t8[19, 0]*tEFFz[11, 2]/1E+03d;
                        mwsK4O = t8[20, 0]*tEFFz[12, 2]/1E+03d;
                        mwsK250 = t8[21, 0]*tEFFz[13, 2]/1E+03d;
                        mwsK300 = t8[22, 0]*tEFFz[14, 2]/1E+03d;
                        mwsK350 = t8[23, 0]*tEFFz[15, 2]/1E+03d;
                        mwsK400 = t8[24, 0]*tEFFz[16, 2]/1E+03d;
                        mwsK500 = t8[25, 0]*tEFFz[17, 2]/1E+03d;
                        mwsK600 = t8[26, 0]*tEFFz[18, 2]/1E+03d;
                        mwsK750 = t8[28, 0]*tEFFz[19, 2]/1E+03d;
                        mwsK1000 = t8[31, 0]*tEFFz[20, 2]/1E+03d;
                    }
                }

                else if (cbxMWSconductorM.SelectedIndex == 1)
                {
                    if (cbxMWSconduitM.SelectedIndex == 0)
                    {
                        mwsK14 = t8[8, 0]*tEFFz[0, 3]/1E+03d;
                        mwsK12 = t8[9, 0]*tEFFz[1, 3]/1E+03d;
                        mwsK10 = t8[10, 0]*tEFFz[2, 3]/1E+03d;
                        mwsK8 = t8[11, 0]*tEFFz[3, 3]/1E+03d;
                        mwsK6 = t8[12, 0]*tEFFz[4, 3]/1E+03d;
                        mwsK4 = t8[13, 0]*tEFFz[5, 3]/1E+03d;
                        mwsK3 = t8[14, 0]*tEFFz[6, 3]/1E+03d;
                        mwsK2 = t8[15, 0]*tEFFz[7, 3]/1E+03d;
                        mwsK1 = t8[16, 0]*tEFFz[8, 3]/1E+03d;
                        mwsK1O = t8[17, 0]*tEFFz[9, 3]/1E+03d;
                        mwsK2O = t8[18, 0]*tEFFz[10, 3]/1E+03d;
                        mwsK3O = t8[19, 0]*tEFFz[11, 3]/1E+03d;
                        mwsK4O = t8[20, 0]*tEFFz[12, 3]/1E+03d;
                        mwsK250 = t8[21, 0]*tEFFz[13, 3]/1E+03d;
                        mwsK300 = t8[22, 0]*tEFFz[14, 3]/1E+03d;
                        mwsK350 = t8[23, 0]*tEFFz[15, 3]/1E+03d;
                        mwsK400 = t8[24, 0]*tEFFz[16, 3]/1E+03d;
                        mwsK500 = t8[25, 0]*tEFFz[17, 3]/1E+03d;
                        mwsK600 = t8[26, 0]*tEFFz[18, 3]/1E+03d;
                        mwsK750 = t8[28, 0]*tEFFz[19, 3]/1E+03d;
                        mwsK1000 = t8[31, 0]*tEFFz[20, 3]/1E+03d;
                    }

                    if (cbxMWSconduitM.SelectedIndex == 1)
                    {
                        mwsK14 = t8[8, 0]*tEFFz[0, 4]/1E+03d;
                        mwsK12 = t8[9, 0]*tEFFz[1, 4]/1E+03d;
                        mwsK10 = t8[10, 0]*tEFFz[2, 4]/1E+03d;
                        mwsK8 = t8[11, 0]*tEFFz[3, 4]/1E+03d;
                        mwsK6 = t8[12, 0]*tEFFz[4, 4]/1E+03d;
                        mwsK4 = t8[13, 0]*tEFFz[5, 4]/1E+03d;
                        mwsK3 = t8[14, 0]*tEFFz[6, 4]/1E+03d;
                        mwsK2 = t8[15, 0]*tEFFz[7, 4]/1E+03d;
                        mwsK1 = t8[16, 0]*tEFFz[8, 4]/1E+03d;
                        mwsK1O = t8[17, 0]*tEFFz[9, 4]/1E+03d;
                        mwsK2O = t8[18, 0]*tEFFz[10, 4]/1E+03d;
                        mwsK3O = t8[19, 0]*tEFFz[11, 4]/1E+03d;
                        mwsK4O = t8[20, 0]*tEFFz[12, 4]/1E+03d;
                        mwsK250 = t8[21, 0]*tEFFz[13, 4]/1E+03d;
                        mwsK300 = t8[22, 0]*tEFFz[14, 4]/1E+03d;
                        mwsK350 = t8[23, 0]*tEFFz[15, 4]/1E+03d;
                        mwsK400 = t8[24, 0]*tEFFz[16, 4]/1E+03d;
                        mwsK500 = t8[25, 0]*tEFFz[17, 4]/1E+03d;
                        mwsK600 = t8[26, 0]*tEFFz[18, 4]/1E+03d;
                        mwsK750 = t8[28, 0]*tEFFz[19, 4]/1E+03d;
                        mwsK1000 = t8[31, 0]*tEFFz[20, 4]/1E+03d;
                    }

                    if (cbxMWSconduitM.SelectedIndex == 2)
                    {
                        mwsK14 = t8[8, 0]*tEFFz[0, 5]/1E+03d;
                        mwsK12 = t8[9, 0]*tEFFz[1, 5]/1E+03d;
                        mwsK10 = t8[10, 0]*tEFFz[2, 5]/1E+03d;
                        mwsK8 = t8[11, 0]*tEFFz[3, 5]/1E+03d;
                        mwsK6 = t8[12, 0]*tEFFz[4, 5]/1E+03d;
                        mwsK4 = t8[13, 0]*tEFFz[5, 5]/1E+03d;
                        mwsK3 = t8[14, 0]*tEFFz[6, 5]/1E+03d;
                        mwsK2 = t8[15, 0]*tEFFz[7, 5]/1E+03d;
                        mwsK1 = t8[16, 0]*tEFFz[8, 5]/1E+03d;
                        mwsK1O = t8[17, 0]*tEFFz[9, 5]/1E+03d;
                        mwsK2O = t8[18, 0]*tEFFz[10, 5]/1E+03d;
                        mwsK3O = t8[19, 0]*tEFFz[11, 5]/1E+03d;
                        mwsK4O = t8[20, 0]*tEFFz[12, 5]/1E+03d;
                        mwsK250 = t8[21, 0]*tEFFz[13, 5]/1E+03d;
                        mwsK300 = t8[22, 0]*tEFFz[14, 5]/1E+03d;
                        mwsK350 = t8[23, 0]*tEFFz[15, 5]/1E+03d;
                        mwsK400 = t8[24, 0]*tEFFz[16, 5]/1E+03d;
                        mwsK500 = t8[25, 0]*tEFFz[17, 5]/1E+03d;
                        mwsK600 = t8[26, 0]*tEFFz[18, 5]/1E+03d;
                        mwsK750 = t8[28, 0]*tEFFz[19, 5]/1E+03d;
                        mwsK1000 = t8[31, 0]*tEFFz[20, 5]/1E+03d;
                    }
                }
            }

            else if (mwsSource == 2)
            {
                if (cbxMWSconductorM.SelectedIndex == 0)
                {
                    mwsK14 = t8[8, 0]*(t8[8, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK12 = t8[9, 0]*(t8[9, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK10 = t8[10, 0]*(t8[10, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK8 = t8[11, 0]*(t8[11, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK6 = t8[12, 0]*(t8[12, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK4 = t8[13, 0]*(t8[13, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK3 = t8[14, 0]*(t8[14, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK2 = t8[15, 0]*(t8[15, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK1 = t8[16, 0]*(t8[16, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK1O = t8[17, 0]*(t8[17, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK2O = t8[18, 0]*(t8[18, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK3O = t8[19, 0]*(t8[19, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK4O = t8[20, 0]*(t8[20, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK250 = t8[21, 0]*(t8[21, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK300 = t8[22, 0]*(t8[22, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK350 = t8[23, 0]*(t8[23, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK400 = t8[24, 0]*(t8[24, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK500 = t8[25, 0]*(t8[25, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK600 = t8[26, 0]*(t8[26, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK700 = t8[27, 0]*(t8[27, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK750 = t8[28, 0]*(t8[28, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK800 = t8[29, 0]*(t8[29, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK900 = t8[30, 0]*(t8[30, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK1000 = t8[31, 0]*(t8[31, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK1250 = t8[32, 0]*(t8[32, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK1500 = t8[33, 0]*(t8[33, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK1750 = t8[34, 0]*(t8[34, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                    mwsK2000 = t8[35, 0]*(t8[35, 1]*(1 + mwsALPHAcu*(mwsOT - 75))/1E+03d);
                }

                else if (cbxMWSconductorM.SelectedIndex == 1)
                {
                    mwsK14 = t8[8, 0]*(t8[8, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK12 = t8[9, 0]*(t8[9, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK10 = t8[10, 0]*(t8[10, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK8 = t8[11, 0]*(t8[11, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK6 = t8[12, 0]*(t8[12, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK4 = t8[13, 0]*(t8[13, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK3 = t8[14, 0]*(t8[14, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK2 = t8[15, 0]*(t8[15, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK1 = t8[16, 0]*(t8[16, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK1O = t8[17, 0]*(t8[17, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK2O = t8[18, 0]*(t8[18, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK3O = t8[19, 0]*(t8[19, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK4O = t8[20, 0]*(t8[20, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK250 = t8[21, 0]*(t8[21, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK300 = t8[22, 0]*(t8[22, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK350 = t8[23, 0]*(t8[23, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK400 = t8[24, 0]*(t8[24, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK500 = t8[25, 0]*(t8[25, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK600 = t8[26, 0]*(t8[26, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK700 = t8[27, 0]*(t8[27, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK750 = t8[28, 0]*(t8[28, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK800 = t8[29, 0]*(t8[29, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK900 = t8[30, 0]*(t8[30, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK1000 = t8[31, 0]*(t8[31, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK1250 = t8[32, 0]*(t8[32, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK1500 = t8[33, 0]*(t8[33, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK1750 = t8[34, 0]*(t8[34, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                    mwsK2000 = t8[35, 0]*(t8[35, 3]*(1 + mwsALPHAal*(mwsOT - 75))/1E+03d);
                }
            }
        }

        private void mwsPCnumCalcCA()
        {
            mws1OnumPCca = System.Math.Ceiling(mwsAmps/mws1Oamps);
            mws2OnumPCca = System.Math.Ceiling(mwsAmps/mws2Oamps);
            mws3OnumPCca = System.Math.Ceiling(mwsAmps/mws3Oamps);
            mws4OnumPCca = System.Math.Ceiling(mwsAmps/mws4Oamps);
            mws250numPCca = System.Math.Ceiling(mwsAmps/mws250amps);
            mws300numPCca = System.Math.Ceiling(mwsAmps/mws300amps);
            mws350numPCca = System.Math.Ceiling(mwsAmps/mws350amps);
            mws400numPCca = System.Math.Ceiling(mwsAmps/mws400amps);
            mws500numPCca = System.Math.Ceiling(mwsAmps/mws500amps);
            mws600numPCca = System.Math.Ceiling(mwsAmps/mws600amps);
            mws700numPCca = System.Math.Ceiling(mwsAmps/mws700amps);
            mws750numPCca = System.Math.Ceiling(mwsAmps/mws750amps);
            mws800numPCca = System.Math.Ceiling(mwsAmps/mws800amps);
            mws900numPCca = System.Math.Ceiling(mwsAmps/mws900amps);
            mws1000numPCca = System.Math.Ceiling(mwsAmps/mws1000amps);
            mws1500numPCca = System.Math.Ceiling(mwsAmps/mws1500amps);
            mws1250numPCca = System.Math.Ceiling(mwsAmps/mws1250amps);
            mws1750numPCca = System.Math.Ceiling(mwsAmps/mws1750amps);
            mws2000numPCca = System.Math.Ceiling(mwsAmps/mws2000amps);
        }

        #endregion

    }
}
