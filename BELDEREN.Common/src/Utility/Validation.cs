using BELDEREN.Common.Data;
using System;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;

namespace BELDEREN.Common.Utility
{
    public class Validation
    {
        //-----------------------------------------------------------------------------
        // 변수 및 속성
        //-----------------------------------------------------------------------------
        #region 변수 및 속성
        /// <summary>
        /// String Encoding Information
        /// </summary>
        static private Encoding _StringEncoder = Encoding.Default;
        /// <summary>
        /// String Encoding
        /// </summary>
        static public Encoding StringEncoder
        {
            get { return _StringEncoder; }
            set { _StringEncoder = value; }
        }
        #endregion // 변수 및 속성

        //-----------------------------------------------------------------------------
        // 공개 메서드
        //-----------------------------------------------------------------------------
        #region 공개 메서드
        /// <summary>
        /// 문자의 길이를 검사한다.
        /// </summary>
        /// <param name="szIn">문자열</param>
        /// <param name="nMin">최소길이</param>
        /// <param name="nMax">최대길이</param>
        /// <returns>성공시 true, 문자열의 길이가 최소길이보다 작거나 최대길이보다 클 경우 false</returns>
        static public bool IsValidLength(string szIn, int nMin, int nMax)
        {
            // Under a code page that uses two bytes per Hangul syllable, "가나" counts as 4, and the
            // same text counts as 6 under UTF-8.
            int nCount = StringEncoder.GetByteCount(szIn);

            if (nCount < nMin || nCount > nMax) { return false; }

            return true;
        }

        /// <summary>
        /// 숫자로 구성되어 있는지 검사한다.(0~9).
        /// </summary>
        /// <param name="szIn">문자열</param>
        /// <param name="nMin">최소길이</param>
        /// <param name="nMax">최대길이</param>
        /// <returns>성공시 true, 숫자이면서 최소길이보다 작거나 최대길이보다 클 경우 false</returns>
        static public bool IsNumeric(string szIn, int nMin, int nMax)
        {
            // nMin and nMax become a {min,max} quantifier. With nMin 0 an empty string matches,
            // and nMin greater than nMax makes Regex throw.
            return Regex.IsMatch(szIn, @"^[0-9]{" + nMin.ToString() + "," + nMax.ToString() + "}$");
        }

        /// <summary>
        /// 십진수인지 검사한다. 자리수 제한은 없음 (??223.123)
        /// </summary>
        /// <param name="szIn">문자열</param>
        /// <returns>성공시 true, 십진수가 아닐 경우 false</returns>
        static public bool IsDecimal(string szIn)
        {
            // "[.]?" allows at most one dot, so "12." matches and "1..2" does not, nor does ".5"
            // because a digit must come first.
            return Regex.IsMatch(szIn, @"^[+-]?[0-9]+[.]?[0-9]*$");
        }

        /// <summary>
        /// 문자로 구성되어 있는지 검사한다(A~Z, a~z).
        /// </summary>
        /// <param name="szIn">문자열</param>
        /// <param name="nMin">최소길이</param>
        /// <param name="nMax">최대길이</param>
        /// <returns>성공시 true, 문자이면서 최소길이보다 작거나 최대길이보다 클 경우 false</returns>
        static public bool IsAlpha(string szIn, int nMin, int nMax)
        {
            return Regex.IsMatch(szIn, @"^[A-Za-z]{" + nMin.ToString() + "," + nMax.ToString() + "}$");
        }

        /// <summary>
        /// 대문자로 구성되어 있는지 검사한다(A~Z).
        /// </summary>
        /// <param name="szIn">문자열</param>
        /// <param name="nMin">최소길이</param>
        /// <param name="nMax">최대길이</param>
        /// <returns>성공시 true, 문자이면서 최소길이보다 작거나 최대길이보다 클 경우 false</returns>
        static public bool IsAlphaUpper(string szIn, int nMin, int nMax)
        {
            return Regex.IsMatch(szIn, @"^[A-Z]{" + nMin.ToString() + "," + nMax.ToString() + "}$");
        }

        /// <summary>
        /// 소문자로 구성되어 있는지 검사한다(a~z).
        /// </summary>
        /// <param name="szIn">문자열</param>
        /// <param name="nMin">최소길이</param>
        /// <param name="nMax">최대길이</param>
        /// <returns>성공시 true, 문자이면서 최소길이보다 작거나 최대길이보다 클 경우 false</returns>
        static public bool IsAlphaLower(string szIn, int nMin, int nMax)
        {
            return Regex.IsMatch(szIn, @"^[a-z]{" + nMin.ToString() + "," + nMax.ToString() + "}$");
        }

        /// <summary>
        /// 한글이지 검사(가~힣)
        /// </summary>
        /// <param name="szIn">문자열</param>
        /// <param name="nMin">최소길이</param>
        /// <param name="nMax">최대길이</param>
        /// <returns>성공시 true, 문자이면서 최소길이보다 작거나 최대길이보다 클 경우 false</returns>
        static public bool IsHangul(string szIn, int nMin, int nMax)
        {
            // The range covers only precomposed syllables, so separate jamo such as "ㄱ" or "ㅏ"
            // fail.
            return Regex.IsMatch(szIn, @"^[가-힣]{" + nMin.ToString() + "," + nMax.ToString() + "}$");
        }

        /// <summary>
        /// 숫자(0~9) + 문자(A~Z, a~z)로 구성되어 있는지 검사한다.
        /// </summary>
        /// <param name="szIn">문자열</param>
        /// <param name="nMin">최소길이</param>
        /// <param name="nMax">최대길이</param>
        /// <returns>성공시 true, 문자이면서 최소길이보다 작거나 최대길이보다 클 경우 false</returns>
        static public bool IsAlphaNumeric(string szIn, int nMin, int nMax)
        {
            return Regex.IsMatch(szIn, @"^[0-9A-Za-z]{" + nMin.ToString() + "," + nMax.ToString() + "}$");
        }

        /// <summary>
        /// 숫자(0~9) + 문자(A~Z, a~z) + 한글(가~힣)로 구성되어 있는지 검사한다.
        /// </summary>
        /// <param name="szIn">문자열</param>
        /// <param name="nMin">최소길이</param>
        /// <param name="nMax">최대길이</param>
        /// <returns>성공시 true, 문자이면서 최소길이보다 작거나 최대길이보다 클 경우 false</returns>
        static public bool IsAlphaNumericWithHangul(string szIn, int nMin, int nMax)
        {
            return Regex.IsMatch(szIn, @"^[가-힣0-9A-Za-z]{" + nMin.ToString() + "," + nMax.ToString() + "}$");
        }

        /// <summary>
        /// 이메일 형식으로 되어있는지 검사한다.
        /// </summary>
        /// <param name="szIn">문자열</param>
        /// <returns>성공시 true, 실패시 false</returns>
        static public bool IsValidEmail(string szIn)
        {
            return Regex.IsMatch(szIn, @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
        }

        /// <summary>
        /// IPv4 주소 형식으로 되어있는지 검사한다.
        /// </summary>
        /// <param name="szIn">문자열</param>
        /// <returns>성공시 true, 실패시 false</returns>
        static public bool IsValidIPv4(string szIn)
        {
            return Regex.IsMatch(szIn, @"^((25[0-5]|2[0-4][0-9]|[01]?[0-9]{1,2})\.){3}(25[0-5]|2[0-4][0-9]|[01]?[0-9]{1,2})$");
        }

        /// <summary>
        /// 날짜 형식으로 되어있는지 검사한다.
        /// </summary>
        /// <param name="sDateTime">문자열</param>
        /// <returns>성공시 true, 실패시 false</returns>
        static public bool IsDateTime(string sDateTime)
        {
            bool bResult = false;

            try
            {
                // Parse follows the current thread culture, so the same text can pass or fail on
                // different machines.
                DateTime.Parse(sDateTime);

                bResult = true;
            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// 문자열이 숫자와 숫자가 아닌 문자로 함께 구성되어 있는지 검사한다. (숫자와 숫자가 아닌 문자가 1글자 이상 있어야 한다.)
        /// </summary>
        /// <param name="szIn">문자열</param>
        /// <returns>성공시 true, 숫자와 숫자가 아닌 문자가 1글자 이상이 아닐 경우 false</returns>
        static public bool IsAlphaNumericComposed(string szIn)
        {
            string szNonDigits;
            // szNonDigits keeps only the non-digit characters. Comparing its length with the input
            // length below tells whether any digit was removed.
            szNonDigits = Regex.Replace(szIn, @"[0-9]", "");

            //=============================================================
            // 문자가 하나라도 없을 경우 false 를 반환
            //=============================================================
            if (string.IsNullOrEmpty(szNonDigits))
            {
                return false;
            }

            //=============================================================
            // 숫자가 하나라도 없을 경우 false 를 반환
            //=============================================================
            if (szIn.Length == szNonDigits.Length)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 문자열이 모두 같은 문자로 구성되어 있는지 검사한다.
        /// </summary>
        /// <param name="szIn">문자열</param>
        /// <returns>true: 모두 같은 문자, false: 다른 문자가 있거나 빈 문자열</returns>
        static public bool IsAllCharactersSame(string szIn)
        {
            if (string.IsNullOrEmpty(szIn))
            {
                return false;
            }

            char first = szIn[0];

            // Comparison is by UTF-16 code unit, so a single character such as "a" also returns
            // true.
            for (int idx = 1; idx < szIn.Length; idx++)
            {
                if (first != szIn[idx])
                {
                    return false;
                }
            }

            // 모든 문자열이 같은 문자이다. 
            return true;
        }

        /// <summary>
        /// 데이터 테이블 검증
        /// colVerifyOption: 검증조건
        /// dtOrg: 원본 DataTable
        /// dtSuccess: 검증에 성공한 결과가 출력되는 DataTable
        /// dtError: 검증에 실패한 결과가 출력되는 DataTable
        /// </summary>
        /// <param name="colVerifyOption"></param>
        /// <param name="dtOrg"></param>
        /// <param name="dtSuccess"></param>
        /// <param name="dtError"></param>
        /// <returns></returns>
        static public int VerifyTable(GeneralDictionary colVerifyOption, DataTable dtOrg,
            out DataTable dtSuccess, out DataTable dtError, bool bTrim)
        {
            VerifyOption vo = null;
            int nErrCount = 0;

            // Both outs are null only when -1 is returned. After that, an empty input returns 0
            // with an unchanged copy and an empty clone.
            dtSuccess = null;
            dtError = null;

            if (colVerifyOption == null || dtOrg == null)
            {
                return -1;
            }

            dtSuccess = dtOrg.Copy();
            dtError = dtOrg.Clone();

            if (dtOrg.Rows.Count <= 0)
            {
                return 0;
            }

            // Rows are taken from the copy, so dtOrg is never modified. Failing rows are removed
            // from the copy by Delete, which drops an Added row at once, so the loop walks a
            // snapshot of the rows.
            foreach (DataRow row in dtSuccess.Select())
            {
                foreach (string key in colVerifyOption.Keys)
                {
                    vo = colVerifyOption[key] as VerifyOption;

                    if (vo == null)
                    {
                        continue;
                    }

                    try
                    {
                        // An exception here, such as a missing column, fails the row in the
                        // catch below.
                        string szData = row[key].ToString();

                        if (bTrim)
                        {
                            szData = szData.Trim();
                        }

                        szData = vo.StripIgnoreChars(szData);

                        // The cleaned value is written back to the row before matching, so rows
                        // moved to dtError also carry the trimmed and stripped value.
                        row[key] = szData;

                        if (vo.IsMatchOnly(szData))
                        {
                            continue;
                        }

                        // ImportRow has to come before Delete, because a deleted row can no longer
                        // be read.
                        dtError.ImportRow(row);

                        row.Delete();

                        nErrCount++;

                        // Only the first failing column stops the row, so each row adds at most 1
                        // to the count.
                        break;
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.ToString());
                        dtError.ImportRow(row);
                        row.Delete();
                        nErrCount++;
                        break;
                    }
                }
            }

            dtSuccess.AcceptChanges();
            dtError.AcceptChanges();

            return nErrCount;
        }

        /// <summary>
        /// 데이터 테이블 검증
        /// colVerifyOption: 검증조건
        /// dtOrg: 원본 DataTable
        /// dtOut: 검증 결과(@ERROR_YN, @ERROR_COLUMN_NM)가 추가되어 출력되는 DataTable
        /// </summary>
        /// <param name="colVerifyOption"></param>
        /// <param name="dtOrg"></param>
        /// <param name="dtOut"></param>
        /// <returns></returns>
        static public int VerifyTable(GeneralDictionary colVerifyOption, DataTable dtOrg, out DataTable dtOut, bool bTrim)
        {
            VerifyOption vo = null;
            int nErrCount = 0;

            dtOut = null;

            if (colVerifyOption == null || dtOrg == null)
            {
                return -1;
            }

            // The result columns are added even when the input has no rows, so callers can always
            // rely on the output schema.
            dtOut = dtOrg.Copy();

            //검증 결과를 저장할 컬럼 생성
            if (!dtOut.Columns.Contains("@ERROR_YN"))
            {
                dtOut.Columns.Add(new DataColumn("@ERROR_YN", typeof(string)));
            }

            if (!dtOut.Columns.Contains("@ERROR_COLUMN_NM"))
            {
                dtOut.Columns.Add(new DataColumn("@ERROR_COLUMN_NM", typeof(string)));
            }

            if (dtOrg.Rows.Count <= 0)
            {
                return 0;
            }

            foreach (DataRow row in dtOut.Rows)
            {
                foreach (string key in colVerifyOption.Keys)
                {
                    vo = colVerifyOption[key] as VerifyOption;

                    if (vo == null)
                    {
                        continue;
                    }

                    try
                    {
                        string szData = row[key].ToString();

                        if (bTrim)
                        {
                            szData = szData.Trim();
                        }

                        szData = vo.StripIgnoreChars(szData);

                        row[key] = szData;

                        if (vo.IsMatchOnly(szData))
                        {
                            // "N" is written after every rule that passes. A later failure
                            // overwrites it with "Y", and a row with no applicable rule keeps a
                            // null flag.
                            row["@ERROR_YN"] = "N";

                            continue;
                        }

                        row["@ERROR_YN"] = "Y";
                        // Only the first failing column name is kept, because of the break below.
                        row["@ERROR_COLUMN_NM"] = key;

                        nErrCount++;

                        break;
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.ToString());
                        row["@ERROR_YN"] = "Y";
                        row["@ERROR_COLUMN_NM"] = key;
                        nErrCount++;
                        break;
                    }
                }
            }

            dtOut.AcceptChanges();

            return nErrCount;
        }
        #endregion // 공개 메서드

        //-----------------------------------------------------------------------------
        // Validation 검증 함수
        //-----------------------------------------------------------------------------
        #region Validation 검증 함수
        /// <summary>
        /// 사업자번호 검증 (국내기업/개인사업자)
        /// </summary>
        /// <param name="szBizNo"></param>
        /// <returns></returns>
        static public bool VerifyBizNo(string szBizNo)
        {
            int nKey, nRes;

            int nSum = 0;

            string[] szWeight = { "1", "3", "7", "1", "3", "7", "1", "3", "5" };

            //========================================
            // 숫자가 아닌 경우 사업자번호가 아님
            //========================================
            if (!Validation.IsNumeric(szBizNo, 10, 10))
            {
                return false;
            }

            //========================================
            // 1. Weight 를 적용해서 나온 결과값을 더함
            //========================================
            for (nRes = 0; nRes < 9; nRes++)
            {
                // The first nine digits are multiplied by weights 1,3,7,1,3,7,1,3,5 and summed.
                nSum += Convert.ToInt32(szBizNo[nRes].ToString()) * int.Parse(szWeight[nRes]);
            }

            // The ninth digit times 5 is added again, divided by 10 with integer division. For
            // example, digit 7 gives 35/10 = 3.
            nSum += Convert.ToInt32(szBizNo[8].ToString()) * 5 / 10; //보정

            //========================================
            // 2. 10으로 나눈 나머지를 구함(10에서 뺌)
            //========================================
            nRes = nSum % 10;     //나머지

            // The check digit is (10 − sum mod 10) mod 10. For example, a sum of 143 gives
            // remainder 3, so the check digit is 7.
            if (nRes != 0)     // 0이 아니면..
                nKey = 10 - nRes;  //나머지 수는 10에서 빼주어 준다.
            else               // 0이면
                nKey = 0;

            //========================================
            // 3. 결과값과 비교
            //========================================
            if (nKey != Convert.ToInt32(szBizNo[9].ToString()))
                return false;


            return true;
        }

        /// <summary>
        /// 사업자번호 범위 검증 (국내기업/개인사업자)
        /// 사업자등록번호의 네번째, 다섯번째 자리가 00~80, 89, 90~99 이면 개인사업자, 그 외는 법인
        /// </summary>
        /// <param name="szBizNo"></param>
        /// <param name="IsPersonal"></param>
        /// <returns></returns>
        static public bool VerifyBizNo(string szBizNo, bool IsPersonal)
        {
            string rgtNo;
            int rgtNoCheck;

            if (IsPersonal)
            {
                //========================================
                // 1. 사업자번호 검증
                // 개인 (개인사업자) : 사업자등록번호의 네번째, 다섯번째 자리 : 00~80, 89, 90~99
                //========================================
                if (VerifyBizNo(szBizNo) == false)
                    return false;

                // Characters 4 and 5 form a two-digit value from 0 to 99. The personal set is
                // 0–80, 89 and 90–99, so corporate means 81–88 only.
                rgtNo = szBizNo.Substring(3, 2);
                rgtNoCheck = Convert.ToInt32(rgtNo);

                if ((rgtNoCheck >= 0 && rgtNoCheck <= 79)
                    || (rgtNoCheck >= 90 && rgtNoCheck <= 99)
                    || (rgtNoCheck == 89)
                    || (rgtNoCheck == 80))
                {
                    return true;
                }

                return false;
            }
            else
            {
                //========================================
                // 1. 사업자번호 검증
                // 법인 (국내기업) : 사업자등록번호의 네번째, 다섯번째 자리가 개인사업자 범위가 아닌 경우
                //========================================
                if (VerifyBizNo(szBizNo) == false)
                    return false;

                rgtNo = szBizNo.Substring(3, 2);
                rgtNoCheck = Convert.ToInt32(rgtNo);

                if ((rgtNoCheck >= 0 && rgtNoCheck <= 79)
                    || (rgtNoCheck >= 90 && rgtNoCheck <= 99)
                    || (rgtNoCheck == 89)
                    || (rgtNoCheck == 80))
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// 주민등록번호 확인
        /// </summary>
        /// <param name="RegNo"></param>
        /// <returns></returns>
        static public bool VerifyRRegNo(string RegNo)
        {
            //========================================
            // 숫자가 아닌 경우 주민등록번호가 아님
            //========================================
            if (!Validation.IsNumeric(RegNo, 13, 13))
            {
                return false;
            }

            int intMul;
            int intSum = 0;

            string[] strValue = new string[13];

            for (int idx = 0; idx < 13; idx++)
            {
                strValue[idx] = RegNo.Substring(idx, 1);
            }

            // The first twelve digits are multiplied by 2,3,4,5,6,7,8,9,2,3,4,5 and summed.
            intSum = intSum + int.Parse(strValue[0]) * 2;
            intSum = intSum + int.Parse(strValue[1]) * 3;
            intSum = intSum + int.Parse(strValue[2]) * 4;
            intSum = intSum + int.Parse(strValue[3]) * 5;
            intSum = intSum + int.Parse(strValue[4]) * 6;
            intSum = intSum + int.Parse(strValue[5]) * 7;
            intSum = intSum + int.Parse(strValue[6]) * 8;
            intSum = intSum + int.Parse(strValue[7]) * 9;
            intSum = intSum + int.Parse(strValue[8]) * 2;
            intSum = intSum + int.Parse(strValue[9]) * 3;
            intSum = intSum + int.Parse(strValue[10]) * 4;
            intSum = intSum + int.Parse(strValue[11]) * 5;

            intSum = intSum % 11;
            intMul = 11 - intSum;

            // 11 − (sum mod 11) ranges from 1 to 11, and 10 or 11 is folded to 0 or 1. For
            // example, a remainder of 0 gives 11, which becomes check digit 1.
            if (intMul > 9)
                intMul = intMul - 10;

            if (int.Parse(strValue[12]) == intMul)
                return true;

            return false;
        }
        #endregion // Validation 검증 함수

        //-----------------------------------------------------------------------------
        // Validation.VerifyOption 클래스
        //-----------------------------------------------------------------------------
        #region Validation.VerifyOption
        public class VerifyOption
        {
            protected string _szIgnoreChars = string.Empty;
            protected string _szRegexMatch = string.Empty;

            protected Regex _regexIgnore = null;
            protected Regex _regexMatch = null;

            public VerifyOption(string szIgnoreChars, string szRegexMatch)
            {
                _szIgnoreChars = szIgnoreChars;
                _szRegexMatch = szRegexMatch;

                if (!string.IsNullOrEmpty(szIgnoreChars))
                {
                    // The ignore text is placed inside a character class without escaping, so "]",
                    // "\" or "^" inside it change the pattern or throw.
                    _regexIgnore = new Regex("[" + szIgnoreChars + "]", RegexOptions.Multiline);
                }

                if (!string.IsNullOrEmpty(szRegexMatch))
                {
                    // Without Multiline, "^" and "$" anchor at the ends of the whole value.
                    _regexMatch = new Regex(szRegexMatch);
                }
            }

            public string StripIgnoreChars(string szValue)
            {
                if (_regexIgnore == null)
                {
                    return szValue;
                }

                return _regexIgnore.Replace(szValue, string.Empty);
            }

            public bool IsMatchOnly(string szValue)
            {
                if (_regexMatch == null)
                {
                    // A null or empty match pattern accepts every value, which is how a column is
                    // given strip-only handling.
                    return true;
                }

                return _regexMatch.IsMatch(szValue);
            }

            /// <summary>
            /// This combines StripIgnoreChars and IsMatchOnly for a single value, without changing
            /// any row.
            /// </summary>
            public bool IsValid(string szValue)
            {
                szValue = StripIgnoreChars(szValue);

                if (_regexMatch == null)
                {
                    return true;
                }

                return _regexMatch.IsMatch(szValue);
            }
        }
        #endregion // Validation.VerifyOption
    }
}
