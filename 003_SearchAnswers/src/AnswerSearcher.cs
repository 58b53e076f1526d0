/*
 * Each method loads a bundled text resource, turns its CRLF line breaks into '|' and splits on '|'
 * into records, then matches them against the ref argument and writes the result back into that
 * argument. The methods share no state, so they can be called in any order.
 */
using System;
using System.Windows;

using System.Collections;

namespace SearchAnswers
{
    public class AnswerSearcher
    {      

        public void searchbaike(ref string aq)
        {
                string bk = SearchAnswers.Properties.Resources.baike;
                char[] cs = aq.ToCharArray();

                bk = bk.Replace("\r\n", "|");

                string[] st = bk.Split('|');
                ArrayList aw = new ArrayList();
                // A line is kept only if its score reaches num, and num then rises to that score,
                // so aw ends up ordered by non-decreasing score with the best last. Every query
                // character counts, repeats included; for scores 3, 2, 4 the first and third lines
                // are kept.
                int num = 3;
                foreach (string sa in st)
                {
                    int qz = 0;
                    foreach (char a in cs)
                    {
                        if (sa.Contains(a.ToString()))
                            qz++;
                    }
                    if(qz>=num)
                    {
                        aw.Add(sa);
                        num = qz;
                    }
                }
                // With no line scoring at least 3, the answer is cleared to an empty string.
                if(aw.Count==0)
                    aq = "";
                else
                {
                    if (aw.Count > 3)
                    {
                        // Next(1, 5) yields 1 to 4, so one of the last four kept lines is picked;
                        // Count > 3 keeps the index at zero or above.
                        int nums = new Random().Next(1, 5);
                        aq = aw[aw.Count - nums].ToString();
                    }
                    else
                    {
                        aq = aw[aw.Count-1].ToString();
                    }
                }
        }
        public void searchchengyu(ref string chengyu)
        {
            string cy = SearchAnswers.Properties.Resources.SelnodexChenYu;

            cy = cy.Replace("\r\n", "|");

            string[] cy1 = cy.Split('|');
            foreach (string cy2 in cy1)
            {
                // Only the first four characters of a record are compared, and the whole record
                // replaces the argument; with no match it stays as given.
                if (cy2.Substring(0, 4) == chengyu)
                {
                    chengyu = cy2;
                    break;
                }
            }            
        }
        public void searchcy(ref string cy)
        {
            string cys = SearchAnswers.Properties.Resources.words;

            cys = cys.Replace("\r\n", "|");

            string[] cy1 = cys.Split('|');

            foreach (string cy2 in cy1)
            {
                try
                {
                    // A record shorter than the query makes Substring throw, and the catch skips
                    // that record.
                    if (cy2.Substring(0, cy.Length) == cy)
                    {
                        cy = cy2;
                        break;
                    }
                }
                catch(Exception)
                {
                    continue;
                }
            }

        }
        public void SearchIdCard(ref string sfz)
        {
            string sfzs = SearchAnswers.Properties.Resources.sfz;

            sfzs = sfzs.Replace("\r\n", "|");

            string[] sfz1 = sfzs.Split('|');

            foreach (string sfz2 in sfz1)
            {
                // Records match on their first six characters, and the text from index 7 onward
                // becomes the place name.
                if (sfz.Substring(0, 6) == sfz2.Substring(0, 6))
                {
                    sfz = "该身份证所在地为:" + sfz2.Substring(7);

                    break;
                }
            }

        }

        public void searchqh(ref string qh)
        {
          
            string qhs = SearchAnswers.Properties.Resources.qh;

            qhs = qhs.Replace("\r\n", "|");

            string[] qh1 = qhs.Split('|');
            string aw = "";
            foreach (string qh2 in qh1)
            {
                // Every record containing the query is appended with a CRLF, so no match yields an
                // empty string.
                if (qh2.Contains(qh))
                {
                   aw += qh2 + "\r\n";
                }
            }

            qh = aw;
            
        }
        public void searchyb(ref string yb)
        {
          
            string ybs = SearchAnswers.Properties.Resources.yb;

            ybs = ybs.Replace("\r\n", "|");

            string[] yb1 = ybs.Split('|');
            string aw = "";
            foreach (string yb2 in yb1)
            {
                if (yb2.Contains(yb))
                {
                   aw += yb2 + "\r\n";
                }
            }

            yb = aw;
            
        }

        public void searchsj(ref string sj)
        {
          
            string sjs = SearchAnswers.Properties.Resources.sj;

            sjs = sjs.Replace("\r\n", "|");

            string[] sj1 = sjs.Split('|');
            string aw = "";
            foreach (string sj3 in sj1)
            {
                // Each record holds '/'-separated fields: lower bound, upper bound, region, city
                // and category.
                string[] sj2 = sj3.Split('/');

                  try
                  {
                      // The first seven characters of sj, read as a number, must fall within the
                      // inclusive bounds.
                      if (int.Parse(sj.Substring(0, 7)) >= int.Parse(sj2[0]) & int.Parse(sj.Substring(0, 7)) <= int.Parse(sj2[1]))
                      {
                          aw = "地区:" + sj2[2] + " 城市:" + sj2[3] + " 类别:" + sj2[4];
                          sj = aw;
                          return;
                      }

                  }
                  catch
                  {
                      // Any parse or index failure ends the search with aw, which is still empty
                      // here because a match returns at once.
                      sj = aw;
                      return;
                  }
                
            }


        }
    }
}
