using System;
using System.Data;
using System.Security.Cryptography;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Makes and stores one-time passwords by mobile number (table SendOtp); no SMS is sent
    /// </summary>
    public class SendOtpBL : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public SendOtpBL(DataLib dataLib)
            : base(dataLib, "SendOtp", "MobileNo")
        {
        }

        /// <summary>
        /// Makes a random 6-digit one-time password for the mobile number, stores it with the time
        /// in place of any older one and returns the stored row
        /// </summary>
        public override DataRow GetMasterRow(object mobileNo)
        {
            DataRow otpRow = base.GetMasterRow(mobileNo);
            if (otpRow == null)
            {
                otpRow = base.GetMasterRow(null);
                otpRow["MobileNo"] = mobileNo;
            }
            otpRow["Otp"] = RandomNumberGenerator.GetInt32(1000000).ToString("D6");
            otpRow["SentOn"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            SaveMaster(otpRow);
            return base.GetMasterRow(mobileNo);
        }
    }
}
