/*
 * Decides whether the current user may use a function, reading the user's level and function-code
 * string from public_Param on every call. CheckAuth lets levels 0 and 1 through and checks levels
 * 2 and 3 against three-character module codes, while CheckAuth_Admin grants only level 0.
 */
using System;

namespace QIS.QISclass
{
    public class Authority
    {
        /// <summary>
        /// Overwritten by each check call, so these hold only the last call's values.
        /// </summary>
        private Int32 AuthCode;
        private string FunAuthCode;
        private string FunModuleCode;

        public Boolean CheckAuth(string FunModuleCode, Int32 AuthClass)
        {
            Boolean ResultFlag = false;
            //根據不同權限級別調用判斷標準
            AuthCode = public_Param.int_Authority_public;
            FunAuthCode = public_Param.str_FunAuthority.ToUpper ();
            this.FunModuleCode = FunModuleCode.ToUpper ();

            switch (AuthCode)
            {
                case 0:
                    //0管理員
                    //此情況可任意使用刪除、修改、追加、查詢功能
                    ResultFlag = true;
                    break;
                case 1:
                    //1管理員
                    //此情況可任意使用刪除、修改、追加、查詢功能
                    ResultFlag = true;
                    break;
                case 2:
                //2內部人員 
                case 3:
                    //3外部人員
                    //此情況可訪問有權限的功能頁，但是不能任意操作這些功能
                    //此情況下，功能頁內有職能控制鍵盤
                    for (int i = 0; i < FunAuthCode.Length; i = i + 3)
                    {
                        if (FunAuthCode.Substring(i, 3).Trim().ToUpper() == this.FunModuleCode)
                            if (AuthCode <= AuthClass)
                                ResultFlag = true;

                        // A MAN chunk grants every module and class; there is no break, so a true
                        // result is never reset.
                        if (FunAuthCode.Substring(i,3).Trim().ToUpper () =="MAN")
                            ResultFlag = true;
                    }
                    break;
                default:
                    break;
            }
            return ResultFlag;
        }

        //管理權限，只給系統管理人員使用
        public Boolean CheckAuth_Admin(string FunModuleCode, Int32 AuthClass)
        {
            Boolean ResultFlag = false;
            //根據不同權限級別調用判斷標準
            AuthCode = public_Param.int_Authority_public;
            FunAuthCode = public_Param.str_FunAuthority.ToUpper();
            this.FunModuleCode = FunModuleCode.ToUpper();

            switch (AuthCode)
            {
                case 0:
                    //0管理員
                    //此情況可任意使用刪除、修改、追加、查詢功能
                    ResultFlag = true;
                    break;
                case 1:
                    //1管理員
                    ResultFlag = false;
                    break;
                case 2:
                //2內部人員 
                case 3:
                    //3外部人員
                    ResultFlag = false;
                    break;
                default:
                    break;
            }
            return ResultFlag;
        }
    }
}
