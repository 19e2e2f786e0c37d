/*
 * Runs one-off upgrades on the application's Access database and walks the user through a fixed
 * chain of survey dialogs. btnVaredat_Click opens nine survey forms one after another, each modal.
 * It then calls showMoshakhasat, which opens frmMoshakhasat only if all nine Global Done flags are
 * true and then clears every flag. changeBank, changeBank_3 and changeBank_Add_Maksoore change
 * schema and rows through DataAccess, which always needs Createcommand before CmdExeNonQuery or
 * CmdExeScalar. changeBank also sets column properties through an ADOX catalog, and the first two
 * methods replace the shared _dataAccess field before using it.
 */
using System;
using CompressDataNew.MyClass;
using System.Windows.Forms;
using CompressDataNew;
using System.Collections.Generic;
using ADOX;

namespace CompressDataNew
{
    public partial class Index : Form
    {

        #region Defines


        #endregion

        /// <summary>
        /// Each dialog is built with the argument 1 and shown with ShowDialog, so the next one
        /// opens only after the previous one closes. A form shown with ShowDialog is not disposed
        /// when it closes, so each Dispose call releases that form before the next form is created.
        /// The nine dialogs always run in this order, and the user cannot skip ahead.
        /// </summary>
        private void btnVaredat_Click(object sender, EventArgs e)
        {
            FrmKharidSurvey kh = new FrmKharidSurvey(1);
            kh.ShowDialog();
            kh.Dispose();

            FrmForoushSurvey fr = new FrmForoushSurvey(1);
            fr.ShowDialog();
            fr.Dispose();

            FrmPardakhtSurvey p = new FrmPardakhtSurvey(1);
            p.ShowDialog();
            p.Dispose();

            FrmDaryaftSurvey d = new FrmDaryaftSurvey(1);
            d.ShowDialog();
            d.Dispose();

            FrmSaderatSurvey sa = new FrmSaderatSurvey(1);
            sa.ShowDialog();
            sa.Dispose();

            FrmHagholAmalSurvey haa = new FrmHagholAmalSurvey(1);
            haa.ShowDialog();
            haa.Dispose();

            FrmEjareSurvey ej = new FrmEjareSurvey(1);
            ej.ShowDialog();
            ej.Dispose();

            FrmPishForoushSurvey pi = new FrmPishForoushSurvey(1);
            pi.ShowDialog();
            pi.Dispose();

            FrmVaredatSurvey fa = new FrmVaredatSurvey(1);
            fa.ShowDialog();
            fa.Dispose();

            // This runs only after all nine dialogs have closed, so the Global flags it reads
            // reflect this whole pass through the chain.
            showMoshakhasat();


        }

        /// <summary>
        /// Opens frmMoshakhasat, passing true, only when every one of the nine Global Done flags is
        /// set, and then resets all nine. Each click on btnVaredat therefore starts from cleared
        /// flags.
        /// </summary>
        private void showMoshakhasat()
        {
            // One false flag is enough to skip the form. For example, if eight flags are true and
            // DoneEjare is false, nothing opens.
            if (Global.DoneSaderat && Global.DoneVaredat && Global.DoneKharid && Global.DoneForoush && Global.DonePardakht && Global.DoneDaryaft && Global.DoneHagholAmalKari && Global.DoneEjare && Global.DonePishForoush)
            {
                ShowForm(new frmMoshakhasat(true));
            }
            // The reset runs whether or not the form was shown. Without it, a flag left true by an
            // earlier pass would count toward the next pass.
            Global.DoneSaderat = false;
            Global.DoneVaredat = false;
            Global.DoneKharid = false;
            Global.DoneForoush = false;
            Global.DonePardakht = false;
            Global.DoneDaryaft = false;
            Global.DoneHagholAmalKari = false;
            Global.DoneEjare = false;
            Global.DonePishForoush = false;
        }
        
        /// <summary>
        /// Makes three independent groups of changes, each in its own try block. An exception stops
        /// the rest of its own block but not the later blocks. For example, if the first UPDATE
        /// throws, the two ALTER statements after it are skipped, but the Zone inserts and the ADOX
        /// step still run.
        /// </summary>
        private void changeBank()
        {
            // Replaces the shared _dataAccess field. Every statement in this method goes through
            // this new instance.
            _dataAccess = new DataAccess();

            string strCommad ;

            try
            {
                // Rewrites the name columns of the Zone row with this ShahrCode. If no row
                // matches, nothing changes and no error is raised.
                strCommad = "Update [zone] set Shahr = 'پردیس' , Ostan = 'تهران' where  ShahrCode = 1099909";
                _dataAccess.Createcommand(strCommad);
                _dataAccess.CmdExeNonQuery();

                // Jet SQL ALTER ... ALTER changes the type of the existing LC_No column to
                // Text(19), here on Saderat_Detail and on Varedat_Detail just below.
                strCommad = "Alter Table Saderat_Detail Alter LC_No Text(19)";
                _dataAccess.Createcommand(strCommad);
                _dataAccess.CmdExeNonQuery();

                strCommad = "Alter Table Varedat_Detail Alter LC_No Text(19)";
                _dataAccess.Createcommand(strCommad);
                _dataAccess.CmdExeNonQuery();
            }
            catch (Exception exc)
            {

            }

            // Each code follows the same check-then-insert pattern, so the block can run again
            // without creating duplicate rows. For example, on the first run the count is 0 and
            // the row is inserted; on a later run the count is 1 and the insert is skipped.
            try
            {
                strCommad = "Select count(*) from [Zone] where ShahrCode = 9806016";
                _dataAccess.Createcommand(strCommad);
                // CmdExeScalar returns the COUNT(*) result as an int, and that value drives the
                // branch below. zoneCount is reused for each code that follows.
                int zoneCount = _dataAccess.CmdExeScalar();


                // Inserts only when no row with this code exists. All seven new rows share
                // OstanCode 98 and the same Ostan text, with ShahrCode running from 9806016 to
                // 9806022.
                if (zoneCount == 0)
                {
                    strCommad = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806016,'اسلواکی','ساير کشورها',98)";
                    _dataAccess.Createcommand(strCommad);
                    _dataAccess.CmdExeNonQuery();

                }



                // If any earlier statement in this block throws, this check and every insert after
                // it are skipped for this run.
                strCommad = "Select count(*) from [Zone] where ShahrCode = 9806017";
                _dataAccess.Createcommand(strCommad);
                zoneCount = _dataAccess.CmdExeScalar();


                if (zoneCount == 0)
                {
                    strCommad = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806017,'ایسلند','ساير کشورها',98)";
                    _dataAccess.Createcommand(strCommad);
                    _dataAccess.CmdExeNonQuery();
                }



                strCommad = "Select count(*) from [Zone] where ShahrCode = 9806018";
                _dataAccess.Createcommand(strCommad);
                zoneCount = _dataAccess.CmdExeScalar();


                if (zoneCount == 0)
                {
                    strCommad = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806018,'تونس','ساير کشورها',98)";
                    _dataAccess.Createcommand(strCommad);
                    _dataAccess.CmdExeNonQuery();
                }



                strCommad = "Select count(*) from [Zone] where ShahrCode = 9806019";
                _dataAccess.Createcommand(strCommad);
                zoneCount = _dataAccess.CmdExeScalar();


                if (zoneCount == 0)
                {
                    strCommad = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806019,'سودان','ساير کشورها',98)";
                    _dataAccess.Createcommand(strCommad);
                    _dataAccess.CmdExeNonQuery();
                }



                strCommad = "Select count(*) from [Zone] where ShahrCode = 9806020";
                _dataAccess.Createcommand(strCommad);
                zoneCount = _dataAccess.CmdExeScalar();


                if (zoneCount == 0)
                {
                    strCommad = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806020,'ليتواني','ساير کشورها',98)";
                    _dataAccess.Createcommand(strCommad);
                    _dataAccess.CmdExeNonQuery();
                }



                strCommad = "Select count(*) from [Zone] where ShahrCode = 9806021";
                _dataAccess.Createcommand(strCommad);
                zoneCount = _dataAccess.CmdExeScalar();


                if (zoneCount == 0)
                {
                    strCommad = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806021,'ترينيداد و توباگو','ساير کشورها',98)";
                    _dataAccess.Createcommand(strCommad);
                    _dataAccess.CmdExeNonQuery();
                }


                // The last of the seven codes uses the same count-then-insert steps as the ones
                // above it.
                strCommad = "Select count(*) from [Zone] where ShahrCode = 9806022";
                _dataAccess.Createcommand(strCommad);
                zoneCount = _dataAccess.CmdExeScalar();


                if (zoneCount == 0)
                {
                    strCommad = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806022,'مالتا','ساير کشورها',98)";
                    _dataAccess.Createcommand(strCommad);
                    _dataAccess.CmdExeNonQuery();
                }



            }
            catch (Exception exc)
            {

            }

            //Change ValidationRule AccessFile
            try
            {

                // Opens the file at Global.AddressDataBase through the Jet 4.0 OLE DB provider and
                // sets properties on the HCKharidarType1Code column of Foroush_Detail. The
                // validation rule "<=8 And >=5" makes Jet reject values outside 5 to 8 inclusive:
                // 4 or 9 fails on write, while 5, 6, 7 and 8 pass. The Description property stores
                // the text that names those four codes.
                ADOX.Catalog myCat = new ADOX.Catalog();
                ADOX.Table myTable = new ADOX.Table();

                // Connect to the database's Connection object.
                myCat.ActiveConnection =
                "Provider=Microsoft.JET.OLEDB.4.0;Data Source=" +
                 Global.AddressDataBase;

                ((ADOX._Column)((ADOX._Table)myCat.Tables["Foroush_Detail"]).Columns["HCKharidarType1Code"]).Properties["Jet OLEDB:Column Validation Rule"].Value = "<=8 And >=5";
                ((ADOX._Column)((ADOX._Table)myCat.Tables["Foroush_Detail"]).Columns["HCKharidarType1Code"]).Properties["Description"].Value = "5=مودی مشمول ثبت نام در نظام مالیاتی   6=مشمولین حقیقی ماده 81   7=اشخاصی که مشمول ثبت نام در نظام مالیاتی نیستند    8=مصرف کننده نهایی";


                // The notice appears only when both HCKharidarTypeCode in Foroush_Detail and
                // HCForoushandeTypeCode in Kharid_Detail report Nullable as false. If one of them
                // is nullable, nothing is shown. If a table, column or property lookup throws, the
                // catch below is reached and no notice appears.
                if (((ADOX._Column)((ADOX._Table)myCat.Tables["Foroush_Detail"]).Columns["HCKharidarTypeCode"]).Properties["Nullable"].Value.Equals(false) && ((ADOX._Column)((ADOX._Table)myCat.Tables["Kharid_Detail"]).Columns["HCForoushandeTypeCode"]).Properties["Nullable"].Value.Equals(false))
                    System.Windows.Forms.MessageBox.Show("برای استفاده از امکانات آیین نامه اصلاحی صورت معاملات فصلی از فایل اکسس همراه آخرین نسخه برنامه استفاده نمایید");

            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Runs a fixed list of statements, each in its own try. A statement that fails, such as
        /// adding a column that already exists or inserting a duplicate Arz row, is skipped, and
        /// the rest still run. This lets the method run again on a file that has already been
        /// upgraded.
        /// </summary>
        private void changeBank_3()
        {
            // Replaces the shared _dataAccess field, as changeBank does. The loop below executes
            // every statement through it.
            _dataAccess = new DataAccess();
            // The list holds twelve Arz inserts and then the column additions. Most detail tables
            // get three Decimal(13, 5) ArzBarabari columns, which allow 13 digits with 5 after the
            // point, for example 12345678.12345. They also get three TEXT(23) MoadelRiali columns.
            // HagholAmalKari_Detail gets this set twice, once with an H_ prefix and once without.
            // Ejare_Detail gets only the two MaliatArzeshAfzoodeh and AvarezArzeshAfzoodeh pairs.
            // Varedat_Detail also gets a bit column, and PishForoush_Detail gets a TEXT(255)
            // column.
            List<string> listCommends = new List<string>
            {
                //Add New Arz
                "Insert into Arz (Code, Name) values (232,'ناکفای اریتره -ERN')",
                "Insert into Arz (Code, Name) values (292,'پوند جبل الطارق-GIP')",
                "Insert into Arz (Code, Name) values (532,'گیلدر آنتیل هلند-ANG')",
                "Insert into Arz (Code, Name) values (931,'پزو تبدیل پذیرکوبا-CUC')",
                "Insert into Arz (Code, Name) values (933,'روبل بلاروس-BYR')",
                "Insert into Arz (Code, Name) values (943,'متیکال  موزامبیک-MZN')",
                "Insert into Arz (Code, Name) values (944,'منات آذربایجان-AZN')",
                "Insert into Arz (Code, Name) values (967,'کواچای زامبیا-ZMW')",
                "Insert into Arz (Code, Name) values (969,'آریاری ماداگاسکار-MGA')",
                "Insert into Arz (Code, Name) values (973,'کوانزای آنگولا-AOA')",
                "Insert into Arz (Code, Name) values (976,'فرانک کنگو-CDF')",
                "Insert into Arz (Code, Name) values (977,'مارک تبدیل پذیر بوسنی و هرزگوین-BAM')",

                "ALTER TABLE Kharid_Detail ADD COLUMN ArzBarabari_MaliatArzeshAfzoodeh Decimal(13, 5)",
                "ALTER TABLE Kharid_Detail ADD COLUMN ArzBarabari_AvarezArzeshAfzoodeh Decimal(13, 5)",
                "ALTER TABLE Kharid_Detail ADD COLUMN ArzBarabari_SayerAvarez Decimal(13, 5)",

                "ALTER TABLE Kharid_Detail ADD COLUMN MoadelRialiMaliatArzeshAfzoodeh TEXT(23)",
                "ALTER TABLE Kharid_Detail ADD COLUMN MoadelRialiAvarezArzeshAfzoodeh TEXT(23)",
                "ALTER TABLE Kharid_Detail ADD COLUMN MoadelRialiSayerAvarez TEXT(23)",


                "ALTER TABLE Foroush_Detail ADD COLUMN ArzBarabari_MaliatArzeshAfzoodeh Decimal(13, 5)",
                "ALTER TABLE Foroush_Detail ADD COLUMN ArzBarabari_AvarezArzeshAfzoodeh Decimal(13, 5)",
                "ALTER TABLE Foroush_Detail ADD COLUMN ArzBarabari_SayerAvarez Decimal(13, 5)",

                "ALTER TABLE Foroush_Detail ADD COLUMN MoadelRialiMaliatArzeshAfzoodeh TEXT(23)",
                "ALTER TABLE Foroush_Detail ADD COLUMN MoadelRialiAvarezArzeshAfzoodeh TEXT(23)",
                "ALTER TABLE Foroush_Detail ADD COLUMN MoadelRialiSayerAvarez TEXT(23)",


                "ALTER TABLE Saderat_Detail ADD COLUMN ArzBarabari_MaliatArzeshAfzoodeh Decimal(13, 5)",
                "ALTER TABLE Saderat_Detail ADD COLUMN ArzBarabari_AvarezArzeshAfzoodeh Decimal(13, 5)",
                "ALTER TABLE Saderat_Detail ADD COLUMN ArzBarabari_SayerAvarez Decimal(13, 5)",

                "ALTER TABLE Saderat_Detail ADD COLUMN MoadelRialiMaliatArzeshAfzoodeh TEXT(23)",
                "ALTER TABLE Saderat_Detail ADD COLUMN MoadelRialiAvarezArzeshAfzoodeh TEXT(23)",
                "ALTER TABLE Saderat_Detail ADD COLUMN MoadelRialiSayerAvarez TEXT(23)",


                "ALTER TABLE Varedat_Detail ADD COLUMN ArzBarabari_MaliatArzeshAfzoodeh Decimal(13, 5)",
                "ALTER TABLE Varedat_Detail ADD COLUMN ArzBarabari_AvarezArzeshAfzoodeh Decimal(13, 5)",
                "ALTER TABLE Varedat_Detail ADD COLUMN ArzBarabari_SayerAvarez Decimal(13, 5)",

                "ALTER TABLE Varedat_Detail ADD COLUMN MoadelRialiMaliatArzeshAfzoodeh TEXT(23)",
                "ALTER TABLE Varedat_Detail ADD COLUMN MoadelRialiAvarezArzeshAfzoodeh TEXT(23)",
                "ALTER TABLE Varedat_Detail ADD COLUMN MoadelRialiSayerAvarez TEXT(23)",

                "ALTER TABLE Varedat_Detail ADD COLUMN BargashtAzSaderat bit",

                "ALTER TABLE Daryaft_Detail ADD COLUMN ArzBarabari_MaliatArzeshAfzoodeh Decimal(13, 5)",
                "ALTER TABLE Daryaft_Detail ADD COLUMN ArzBarabari_AvarezArzeshAfzoodeh Decimal(13, 5)",
                "ALTER TABLE Daryaft_Detail ADD COLUMN ArzBarabari_SayerAvarez Decimal(13, 5)",

                "ALTER TABLE Daryaft_Detail ADD COLUMN MoadelRialiMaliatArzeshAfzoodeh TEXT(23)",
                "ALTER TABLE Daryaft_Detail ADD COLUMN MoadelRialiAvarezArzeshAfzoodeh TEXT(23)",
                "ALTER TABLE Daryaft_Detail ADD COLUMN MoadelRialiSayerAvarez TEXT(23)",


                "ALTER TABLE Pardakht_Detail ADD COLUMN ArzBarabari_MaliatArzeshAfzoodeh Decimal(13, 5)",
                "ALTER TABLE Pardakht_Detail ADD COLUMN ArzBarabari_AvarezArzeshAfzoodeh Decimal(13, 5)",
                "ALTER TABLE Pardakht_Detail ADD COLUMN ArzBarabari_SayerAvarez Decimal(13, 5)",

                "ALTER TABLE Pardakht_Detail ADD COLUMN MoadelRialiMaliatArzeshAfzoodeh TEXT(23)",
                "ALTER TABLE Pardakht_Detail ADD COLUMN MoadelRialiAvarezArzeshAfzoodeh TEXT(23)",
                "ALTER TABLE Pardakht_Detail ADD COLUMN MoadelRialiSayerAvarez TEXT(23)",


                "ALTER TABLE HagholAmalKari_Detail ADD COLUMN H_ArzBarabari_MaliatArzeshAfzoodeh Decimal(13, 5)",
                "ALTER TABLE HagholAmalKari_Detail ADD COLUMN H_ArzBarabari_AvarezArzeshAfzoodeh Decimal(13, 5)",
                "ALTER TABLE HagholAmalKari_Detail ADD COLUMN H_ArzBarabari_SayerAvarez Decimal(13, 5)",

                "ALTER TABLE HagholAmalKari_Detail ADD COLUMN H_MoadelRialiMaliatArzeshAfzoodeh TEXT(23)",
                "ALTER TABLE HagholAmalKari_Detail ADD COLUMN H_MoadelRialiAvarezArzeshAfzoodeh TEXT(23)",
                "ALTER TABLE HagholAmalKari_Detail ADD COLUMN H_MoadelRialiSayerAvarez TEXT(23)",

                "ALTER TABLE HagholAmalKari_Detail ADD COLUMN ArzBarabari_MaliatArzeshAfzoodeh Decimal(13, 5)",
                "ALTER TABLE HagholAmalKari_Detail ADD COLUMN ArzBarabari_AvarezArzeshAfzoodeh Decimal(13, 5)",
                "ALTER TABLE HagholAmalKari_Detail ADD COLUMN ArzBarabari_SayerAvarez Decimal(13, 5)",

                "ALTER TABLE HagholAmalKari_Detail ADD COLUMN MoadelRialiMaliatArzeshAfzoodeh TEXT(23)",
                "ALTER TABLE HagholAmalKari_Detail ADD COLUMN MoadelRialiAvarezArzeshAfzoodeh TEXT(23)",
                "ALTER TABLE HagholAmalKari_Detail ADD COLUMN MoadelRialiSayerAvarez TEXT(23)",


                "ALTER TABLE Ejare_Detail ADD COLUMN ArzBarabari_MaliatArzeshAfzoodeh Decimal(13, 5)",
                "ALTER TABLE Ejare_Detail ADD COLUMN ArzBarabari_AvarezArzeshAfzoodeh Decimal(13, 5)",

                "ALTER TABLE Ejare_Detail ADD COLUMN MoadelRialiMaliatArzeshAfzoodeh TEXT(23)",
                "ALTER TABLE Ejare_Detail ADD COLUMN MoadelRialiAvarezArzeshAfzoodeh TEXT(23)",

                "ALTER TABLE PishForoush_Detail ADD COLUMN TozihatPardakht TEXT(255)"

            };

            // Statements run in list order. Createcommand must come before CmdExeNonQuery for each
            // one, since the execute call runs whatever command was last created.
            foreach (var commend in listCommends)
            {
                try
                {
                    _dataAccess.Createcommand(commend);
                    _dataAccess.CmdExeNonQuery();
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Builds twenty AlterAccessFile entries: four new columns, each added to five tables. Each
        /// entry pairs one ALTER TABLE with UPDATE statements that fill the new column. Text
        /// columns get '0' and the Decimal column gets 0, and only on rows whose amount column is
        /// non-empty and whose new column is still null. For example, a Kharid_Detail row with
        /// Price '1200' and a null MaliatMaksoore becomes '0', while a row with an empty Price
        /// stays null. Saderat and Varedat check Price or PriceParvane, and Ejare checks NaKhales.
        /// </summary>
        private void changeBank_Add_Maksoore()
        {
            var listOfAlterAccessCommands = new List<AlterAccessFile>
            {
                //Maliat Maksoore
                new AlterAccessFile("ALTER TABLE Kharid_Detail  ADD COLUMN MaliatMaksoore Text(23)",
                        new List<string>
                            {
                                "UPDATE Kharid_Detail  SET MaliatMaksoore='0' WHERE LEN(Price) > 0 AND MaliatMaksoore is null"
                            }),
                new AlterAccessFile("ALTER TABLE Foroush_Detail  ADD COLUMN MaliatMaksoore Text(23)",
                        new List<string>
                            {
                                "UPDATE Foroush_Detail  SET MaliatMaksoore='0' WHERE LEN(Price) > 0 AND MaliatMaksoore is null"
                            }),
                new AlterAccessFile("ALTER TABLE Saderat_Detail  ADD COLUMN MaliatMaksoore Text(23)",
                        new List<string>
                            {
                                "UPDATE Saderat_Detail  SET MaliatMaksoore='0' WHERE (LEN(Price) > 0 OR LEN(PriceParvane) > 0) AND MaliatMaksoore is null"
                            }),
                new AlterAccessFile("ALTER TABLE Varedat_Detail  ADD COLUMN MaliatMaksoore Text(23)",
                        new List<string>
                            {
                                "UPDATE Varedat_Detail  SET MaliatMaksoore='0' WHERE (LEN(Price) > 0 OR LEN(PriceParvane) > 0) AND MaliatMaksoore is null"
                            }),
                new AlterAccessFile("ALTER TABLE Ejare_Detail  ADD COLUMN MaliatMaksoore Text(23)",
                        new List<string>
                            {
                                "UPDATE Ejare_Detail  SET MaliatMaksoore='0' WHERE LEN(NaKhales) > 0 AND MaliatMaksoore is null"
                            }),
                new AlterAccessFile("ALTER TABLE Kharid_Detail  ADD COLUMN Arz_MaliatMaksoore Text(23)",
                        new List<string>
                            {
                                "UPDATE Kharid_Detail  SET Arz_MaliatMaksoore='0' WHERE LEN(Arz_Price) > 0 AND Arz_MaliatMaksoore is null"
                            }),
                new AlterAccessFile("ALTER TABLE Foroush_Detail  ADD COLUMN Arz_MaliatMaksoore Text(23)",
                        new List<string>
                            {
                                "UPDATE Foroush_Detail  SET Arz_MaliatMaksoore='0' WHERE LEN(Arz_Price) > 0 AND Arz_MaliatMaksoore is null"
                            }),
                new AlterAccessFile("ALTER TABLE Saderat_Detail  ADD COLUMN Arz_MaliatMaksoore Text(23)",
                        new List<string>
                            {
                                "UPDATE Saderat_Detail  SET Arz_MaliatMaksoore='0' WHERE (LEN(Arz_Price) > 0 OR LEN(Arz_PriceParvane) > 0) AND Arz_MaliatMaksoore is null"
                            }),
                new AlterAccessFile("ALTER TABLE Varedat_Detail  ADD COLUMN Arz_MaliatMaksoore Text(23)",
                        new List<string>
                            {
                                "UPDATE Varedat_Detail  SET Arz_MaliatMaksoore='0' WHERE (LEN(Arz_Price) > 0 OR LEN(Arz_PriceParvane) > 0) AND Arz_MaliatMaksoore is null"
                            }),
                new AlterAccessFile("ALTER TABLE Ejare_Detail  ADD COLUMN Arz_MaliatMaksoore Text(23)",
                        new List<string>
                            {
                                "UPDATE Ejare_Detail  SET Arz_MaliatMaksoore='0' WHERE LEN(Arz_NaKhales) > 0 AND Arz_MaliatMaksoore is null"
                            }),

                new AlterAccessFile("ALTER TABLE Kharid_Detail  ADD COLUMN ArzBarabari_MaliatMaksoore Decimal(13, 5)",
                        new List<string>
                            {
                                "UPDATE Kharid_Detail  SET ArzBarabari_MaliatMaksoore=0 WHERE LEN(Arz_Price) > 0 AND ArzBarabari_MaliatMaksoore is null"
                            }),
                new AlterAccessFile("ALTER TABLE Foroush_Detail  ADD COLUMN ArzBarabari_MaliatMaksoore Decimal(13, 5)",
                        new List<string>
                            {
                                "UPDATE Foroush_Detail  SET ArzBarabari_MaliatMaksoore=0 WHERE LEN(Arz_Price) > 0 AND ArzBarabari_MaliatMaksoore is null"
                            }),
                new AlterAccessFile("ALTER TABLE Saderat_Detail  ADD COLUMN ArzBarabari_MaliatMaksoore Decimal(13, 5)",
                        new List<string>
                            {
                                "UPDATE Saderat_Detail  SET ArzBarabari_MaliatMaksoore=0 WHERE (LEN(Arz_Price) > 0 OR LEN(Arz_PriceParvane) > 0) AND ArzBarabari_MaliatMaksoore is null"
                            }),
                new AlterAccessFile("ALTER TABLE Varedat_Detail  ADD COLUMN ArzBarabari_MaliatMaksoore Decimal(13, 5)",
                        new List<string>
                            {
                                "UPDATE Varedat_Detail  SET ArzBarabari_MaliatMaksoore=0 WHERE (LEN(Arz_Price) > 0 OR LEN(Arz_PriceParvane) > 0) AND ArzBarabari_MaliatMaksoore is null"
                            }),
                new AlterAccessFile("ALTER TABLE Ejare_Detail  ADD COLUMN ArzBarabari_MaliatMaksoore Decimal(13, 5)",
                        new List<string>
                            {
                                "UPDATE Ejare_Detail  SET ArzBarabari_MaliatMaksoore=0 WHERE LEN(Arz_NaKhales) > 0 AND ArzBarabari_MaliatMaksoore is null"
                            }),

                new AlterAccessFile("ALTER TABLE Kharid_Detail  ADD COLUMN MoadelRialiMaliatMaksoore Text(23)",
                        new List<string>
                            {
                                "UPDATE Kharid_Detail  SET MoadelRialiMaliatMaksoore='0' WHERE LEN(Arz_Price) > 0 AND MoadelRialiMaliatMaksoore is null"
                            }),
                new AlterAccessFile("ALTER TABLE Foroush_Detail  ADD COLUMN MoadelRialiMaliatMaksoore Text(23)",
                        new List<string>
                            {
                                "UPDATE Foroush_Detail  SET MoadelRialiMaliatMaksoore='0' WHERE LEN(Arz_Price) > 0 AND MoadelRialiMaliatMaksoore is null"
                            }),
                new AlterAccessFile("ALTER TABLE Saderat_Detail  ADD COLUMN MoadelRialiMaliatMaksoore Text(23)",
                        new List<string>
                            {
                                "UPDATE Saderat_Detail  SET MoadelRialiMaliatMaksoore='0' WHERE (LEN(Arz_Price) > 0 OR LEN(Arz_PriceParvane) > 0) AND MoadelRialiMaliatMaksoore is null"
                            }),
                new AlterAccessFile("ALTER TABLE Varedat_Detail  ADD COLUMN MoadelRialiMaliatMaksoore Text(23)",
                        new List<string>
                            {
                                "UPDATE Varedat_Detail  SET MoadelRialiMaliatMaksoore='0' WHERE (LEN(Arz_Price) > 0 OR LEN(Arz_PriceParvane) > 0) AND MoadelRialiMaliatMaksoore is null"
                            }),
                new AlterAccessFile("ALTER TABLE Ejare_Detail  ADD COLUMN MoadelRialiMaliatMaksoore Text(23)",
                        new List<string>
                            {
                                "UPDATE Ejare_Detail  SET MoadelRialiMaliatMaksoore='0' WHERE LEN(Arz_NaKhales) > 0 AND MoadelRialiMaliatMaksoore is null"
                            })
            };

            // A single try covers the whole loop, unlike the per-statement try in changeBank_3. If
            // any Execute call throws, every entry after it is not run in this pass.
            try
            {
                // Uses a local DataAccess instance rather than the shared _dataAccess field, so
                // this method leaves that field unchanged.
                var dataAccess = new DataAccess();

                foreach (var commend in listOfAlterAccessCommands)
                {
                    // Entries run in list order: all MaliatMaksoore columns first, then
                    // Arz_MaliatMaksoore, then ArzBarabari_MaliatMaksoore, then
                    // MoadelRialiMaliatMaksoore. Each entry covers Kharid, Foroush, Saderat,
                    // Varedat and Ejare in that order. The MoadelRiali updates are keyed on
                    // Arz_Price or Arz_NaKhales, the same as the Arz columns.
                    commend.Execute(dataAccess);
                }
            }
            catch (Exception)
            {

            }
        }

    }
}
