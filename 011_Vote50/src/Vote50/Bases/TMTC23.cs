/*
 * Sends command 35 with two bytes: a training-mode code and the numeric value of the base power
 * level.
 */
namespace Vote50.Bases
{
    class TMTC23 
    {
        public TTrainingMode TrainingMode;
        public TBasePowerLevel PowerLevel;

        public TMTC23()
        {
            TrainingMode = TTrainingMode.tmOff;
        }
        
        
        public byte[] GetSendBytes()
        {
            using (TWRS970 w = new TWRS970())
            {
                byte[] b = new byte[2];
                
                b[0] = 0x00;
                // Only tmTerminate (1) and tmGoTraining (2) change the first byte. Any other mode,
                // tmOff included, sends 0.
                if (TrainingMode == TTrainingMode.tmTerminate) b[0]++;
                if (TrainingMode == TTrainingMode.tmGoTraining) b[0]+=2;
                b[1] = (byte)PowerLevel;

                return w.FormatSend(35, b, 2);
            }
        }
    }
}
