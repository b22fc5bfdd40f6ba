using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using gma.System.Windows;
using System.IO;


namespace SichtschutzVersion2
{
    public partial class Konfiguration : Form
    {
        
        //Variablen
        int wahrer_name;
        /// <summary>
        /// True only while einstellungen_laden sets the autologoff checkbox.
        /// </summary>
        bool programmstart;
      
        /// <summary>
        /// True hides the explanation box shown when starting the cover; persisted in config.
        /// </summary>
        bool keinemeldung;

       
        //#######Konstruktor
        public Konfiguration()
        {
            //Formular instanziieren
            InitializeComponent();

            wahrer_name = 0;
            programmstart = false;
            keinemeldung = false;
            

            //für den fall das der User einen Bluescreen hatte überschreibe den alten screenshot mit dem neuen and starte normal
            temp2screenshot();


            // Runs before the language check and before sprachwahl. Loading may already call
            // sprachwahl once, so the combo rebuilding below must keep the selections intact.
            einstellungen_laden();

            if (!File.Exists(globale_variablen.gewaehlte_sprache))
            {
                if (globale_variablen.gewaehlte_sprache == "Defekt")
                {
                    // Removing config.ini makes the next start a first start, where sprachwahl
                    // asks for a language again.
                    File.Delete("config.ini");
                    Application.Exit();
                }
            }
            Danke();


            sprachwahl();

            // Checked after loading; btn_start_Click uses this flag to show the cover while only
            // hiding this form.
            if (!File.Exists("config.ini"))
            {
                globale_variablen.erster_start = true;
            }

            
        }

        //#############################################################################
        //#### Methoden
        //#############################################################################

        //Erkennt die Danke_für_das_aufstarten_und_pm_schreiben_Datei und zeigt das Danke-Fenster, um diese zu zerstören
        private void Danke()
        {
            // A file named "danke" next to the program triggers the thank-you dialog.
            if (File.Exists("danke"))
            {
                Danke dankeDialog = new Danke();
                dankeDialog.ShowDialog();
            }
        }

        private void sprachwahl()
        {
            if (Directory.Exists("sprachdateien"))
            {
                // The designer texts are already German, so nothing is replaced.
                if (globale_variablen.gewaehlte_sprache == "Deutsch")
                {
                    return;
                }

                // An empty language means none chosen yet, so the chooser dialog opens.
                if (globale_variablen.gewaehlte_sprache == "")
                {
                    sprache_waehlen sprachwahl = new sprache_waehlen();
                    sprachwahl.ShowDialog();
                }
                else
                {
                    sprache.sprache_laden(globale_variablen.gewaehlte_sprache);
                }

                if (sprache.femdsprache_aktiv)
                {
                    // The indices into sprachvariabel are fixed positions in the language file:
                    // 0–10 captions, 11–33 messages and hover texts, 38–40 layouts, 41–48 named
                    // keys, 49 translator.
                    btn_start.Text = sprache.sprachvariabel[0];
                    btn_close.Text = sprache.sprachvariabel[1];
                    btn_bild_waehlen.Text = sprache.sprachvariabel[2];
                    btn_farbe_waehlen.Text = sprache.sprachvariabel[3];
                    gB_bildausrichtung.Text = sprache.sprachvariabel[4];
                    groupBox1.Text = sprache.sprachvariabel[5];
                    gb_sichtschutz_starten.Text = sprache.sprachvariabel[6];
                    gb_sichschutz_aufheben.Text = sprache.sprachvariabel[7];
                    groupBox2.Text = sprache.sprachvariabel[8];
                    cb_auto_logoff.Text = sprache.sprachvariabel[9];
                    cb_sound_aus.Text = sprache.sprachvariabel[10];
                  

                    // The layout selection is carried over only when an image path is shown.
                    // Otherwise the rebuilt list is left unselected.
                    int ausrichtung_index = 0;
                    if (lbl_bild_pfad.Text != "")
                    {
                       
                        ausrichtung_index = cb_bild_ausrichtung.SelectedIndex;
                    }
                    // The items are added in the same order as in the designer. The layout is
                    // saved as an index, so this order is part of the config format.
                    cb_bild_ausrichtung.Items.Clear();
                    cb_bild_ausrichtung.Items.Add(sprache.sprachvariabel[38]);
                    cb_bild_ausrichtung.Items.Add(sprache.sprachvariabel[39]);
                    cb_bild_ausrichtung.Items.Add(sprache.sprachvariabel[40]);
                    
                    if (lbl_bild_pfad.Text != "")
                    {
                       
                        cb_bild_ausrichtung.SelectedIndex = ausrichtung_index;
                    }
                    
                 
                    //copy bei combobox 1
                    int temp1_cb_sichschutz_starten = cb_sichschutz_starten.SelectedIndex;
                    // F-keys first and named keys after, in the designer's order, so the saved
                    // index maps to the same key.
                    cb_sichschutz_starten.Items.Clear();
                    cb_sichschutz_starten.Items.Add("F12");
                    cb_sichschutz_starten.Items.Add("F11");
                    cb_sichschutz_starten.Items.Add("F10");
                    cb_sichschutz_starten.Items.Add("F9");
                    cb_sichschutz_starten.Items.Add("F8");
                    cb_sichschutz_starten.Items.Add("F7");
                    cb_sichschutz_starten.Items.Add("F6");
                    cb_sichschutz_starten.Items.Add("F5");
                    cb_sichschutz_starten.Items.Add("F4");
                    cb_sichschutz_starten.Items.Add("F3");
                    cb_sichschutz_starten.Items.Add("F2");
                    cb_sichschutz_starten.Items.Add("F1");
                    cb_sichschutz_starten.Items.Add(sprache.sprachvariabel[41]);
                    cb_sichschutz_starten.Items.Add(sprache.sprachvariabel[42]);
                    cb_sichschutz_starten.Items.Add(sprache.sprachvariabel[43]);
                    cb_sichschutz_starten.Items.Add(sprache.sprachvariabel[44]);
                    cb_sichschutz_starten.Items.Add(sprache.sprachvariabel[45]);
                    cb_sichschutz_starten.Items.Add(sprache.sprachvariabel[46]);
                    cb_sichschutz_starten.Items.Add(sprache.sprachvariabel[47]);
                    cb_sichschutz_starten.Items.Add(sprache.sprachvariabel[48]);
                    cb_sichschutz_starten.SelectedIndex = temp1_cb_sichschutz_starten;

                    //copy bei combobox 2
                    int temp1_cb_sichschutz_aufheben = cb_sichschutz_aufheben.SelectedIndex;
                    cb_sichschutz_aufheben.Items.Clear();
                    cb_sichschutz_aufheben.Items.Add("F12");
                    cb_sichschutz_aufheben.Items.Add("F11");
                    cb_sichschutz_aufheben.Items.Add("F10");
                    cb_sichschutz_aufheben.Items.Add("F9");
                    cb_sichschutz_aufheben.Items.Add("F8");
                    cb_sichschutz_aufheben.Items.Add("F7");
                    cb_sichschutz_aufheben.Items.Add("F6");
                    cb_sichschutz_aufheben.Items.Add("F5");
                    cb_sichschutz_aufheben.Items.Add("F4");
                    cb_sichschutz_aufheben.Items.Add("F3");
                    cb_sichschutz_aufheben.Items.Add("F2");
                    cb_sichschutz_aufheben.Items.Add("F1");
                    cb_sichschutz_aufheben.Items.Add(sprache.sprachvariabel[41]);
                    cb_sichschutz_aufheben.Items.Add(sprache.sprachvariabel[42]);
                    cb_sichschutz_aufheben.Items.Add(sprache.sprachvariabel[43]);
                    cb_sichschutz_aufheben.Items.Add(sprache.sprachvariabel[44]);
                    cb_sichschutz_aufheben.Items.Add(sprache.sprachvariabel[45]);
                    cb_sichschutz_aufheben.Items.Add(sprache.sprachvariabel[46]);
                    cb_sichschutz_aufheben.Items.Add(sprache.sprachvariabel[47]);
                    cb_sichschutz_aufheben.Items.Add(sprache.sprachvariabel[48]);
                
                    cb_sichschutz_aufheben.SelectedIndex = temp1_cb_sichschutz_aufheben;
                    
                   

                    //übersetzung angeben
                    lbl_übersetzung.Text = globale_variablen.gewaehlte_sprache.Remove(0, 14) + " by " + sprache.sprachvariabel[49];
                    lbl_übersetzung.Visible = true;

                    //Eroberter Check um noch nicht gefundene bug zu korrigieren
                    if (cb_sichschutz_starten.SelectedIndex == -1 || cb_sichschutz_aufheben.SelectedIndex == -1)
                    {
                        try
                        {
                            StreamReader Datei = new StreamReader("config.ini");
                            Datei.ReadLine();
                            Datei.ReadLine();
                            Datei.ReadLine();
                            cb_sichschutz_starten.SelectedItem = Datei.ReadLine();
                            cb_sichschutz_aufheben.SelectedItem = Datei.ReadLine();
                            Datei.Close();
                        }
                        catch (Exception)
                        {
                                    
                        }
                      
                    }
          
                        

             
                }
            }
           
        }
        
        //Screenshots für den fall eines Bluescreen sichern
        private void temp2screenshot()
        {
            // A .tmp file replaces the .bmp only when both exist; with no .tmp, the old screenshot
            // stays.
            if (File.Exists("screenshot.bmp") && File.Exists("screenshot.tmp"))
            {
                //Screenshot löschen
                File.Delete("screenshot.bmp");
                //Umbennen
                File.Move("screenshot.tmp", "screenshot.bmp");
            }

            // Only exactly two screens are handled; any other count uses the first screenshot
            // only.
            if (Screen.AllScreens.Length == 2)
            {
                if (File.Exists("screenshot2.bmp") && File.Exists("screenshot2.tmp"))
                {
                    //Screenshot löschen
                    File.Delete("screenshot2.bmp");
                    //Umbennen
                    File.Move("screenshot2.tmp", "screenshot2.bmp");
                }
            }
        }

        //KONSTRUKTOR für die Argumente beim Computer Starten
        public Konfiguration(string[] argumente)
            : this()
        {

            //Array ist nicht NULL, Argumente sind vorhanden!
            if (argumente != null && argumente.Length > 0)
            {
                try
                {
                    //Programm startet und prüft Argumente
                    if (argumente[0] == "autostart")
                    {
                        //check bei vollständiger config
                        if (konfiguration_vollständig_bool())
                        {
                            einstellungen_speichern();
                            // Application.Run blocks until the cover closes; only then is this
                            // form closed. Any exception is swallowed, and the window opens
                            // normally.
                            Application.Run(new Sichtschutz());
                            this.Close();                          
                        }
                    }
                }
                catch (Exception)
                {  
                }
            }
        }//######################## Konstruktor

        //#######Knöpfe
        //Close
        private void btn_close_Click(object sender, EventArgs e)
        {
            globale_variablen.exit = true;
            this.Close();
        }

        //Bildwahl
        private void btn_bild_waehlen_Click(object sender, EventArgs e)
        {
            try
            {
                //Wird nur bei klick auf "Ok" ausgeführt
                if (DialogResult.OK == bild.ShowDialog())
                {
                    //Textanzeige, des FilePfads angepasst
                    lbl_bild_pfad.Text = bild.FileName;

                    //File an Konfigvorschau übermitteln
                    
                    Image img = Image.FromFile(bild.FileName);
                    gif_zentriert(img);

                    //breite , höhe

                    int BREITE;
                    int HOEHE;
                    BREITE = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
                    HOEHE = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
                    
                    // Scales the image by the ratio of preview size to primary screen size.
                    // Example: a 960 px wide image on a 1920 px screen with a 140 px preview gives
                    // 960*140/1920 = 70 px. Multiplying first keeps integer division from rounding
                    // the ratio down to 0.
                    pb_vorschau.BackgroundImage = img.GetThumbnailImage(img.Width * pb_vorschau.Width / BREITE, img.Height * pb_vorschau.Height / HOEHE, null, IntPtr.Zero);
                    // The preview holds thumbnails only, so the file is let go.
                    img.Dispose();
                    // Clears any screenshot taken earlier so that the chosen file becomes the
                    // cover.
                    globale_variablen.screenshot = null;
                    //prüfen ob alles vorhanden ist
                    konfiguration_vollständig();
                }
            }
            catch (Exception)
            {                
                if (sprache.femdsprache_aktiv)
                {
                    MessageBox.Show(sprache.sprachvariabel[11], sprache.sprachvariabel[12], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else 
                {
                    MessageBox.Show("Sie müssen eine Bilddatei laden!", "Kritischer Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                

                lbl_bild_pfad.Text = "";
                cb_bild_ausrichtung.Enabled = false;
                //null
                pb_vorschau.BackgroundImage = null;
              
                // Re-opens the file dialog after a failed load. The loop ends only when a loadable
                // file is chosen or the dialog is cancelled, because only OK reaches the load.
                btn_bild_waehlen_Click(null, null);
            }
        }
        
        //Hintergrundfarbe
        private void btn_farbe_waehlen_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == farbe.ShowDialog())
            {
                pb_vorschau.BackColor = farbe.Color;
                lbl_farbe.Text = farbe.Color.ToString();
                //prüfen ob alles vorhanden ist
                konfiguration_vollständig();
            }
        }

        //###### Einstellungen

        private void cb_bild_ausrichtung_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index order (stretch, tile, center) must match the items and the saved layout
            // number. The default also covers -1.
            switch (cb_bild_ausrichtung.SelectedIndex)
            {
                case 0: pb_vorschau.BackgroundImageLayout = ImageLayout.Stretch; 
                    break;
                case 1: pb_vorschau.BackgroundImageLayout = ImageLayout.Tile;
                    break;
                case 2: pb_vorschau.BackgroundImageLayout = ImageLayout.Center;
                    break;
                //Wenn keiner zutrifft, Default!
                default: pb_vorschau.BackgroundImageLayout = ImageLayout.Stretch;
                    break;
            }


            //Falls noch keine Farbe gewählt ist, Schwartz nehmen!
            if (lbl_farbe.Text == "")
            {
                // Uses the same text that Color.ToString gives in btn_farbe_waehlen_Click, so saved
                // colour strings stay in one form.
                lbl_farbe.Text = "Color [Black]";
                pb_vorschau.BackColor = Color.Black;
            }

            // The preview has no background image when the saved picture is missing or a GIF
            // was moved into Image.
            if (pb_vorschau.BackgroundImage != null)
            {
                gif_zentriert(pb_vorschau.BackgroundImage);
            }

            //prüfen ob alles vorhanden ist
            konfiguration_vollständig();
        }
        /// <summary>
        /// For GIFs in Center or Stretch layout, the preview shows a thumbnail through Image with a
        /// matching SizeMode and clears the background. Tile keeps the background image.
        /// </summary>
        private void gif_zentriert(Image bild)
        {
            // Clears any earlier GIF so that it does not stay on top of a new image.
            pb_vorschau.Image = null;
            int BREITE;
            int HOEHE;
            BREITE = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            HOEHE = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            
            if (bild.RawFormat.Equals(ImageFormat.Gif))
            {
                if(pb_vorschau.BackgroundImageLayout == ImageLayout.Center)
                {
                    pb_vorschau.SizeMode = PictureBoxSizeMode.CenterImage;
                   
                }
                if (pb_vorschau.BackgroundImageLayout == ImageLayout.Stretch)
                {
                    pb_vorschau.SizeMode = PictureBoxSizeMode.StretchImage;
                }

                //Bei Center und Stretch kommen so nur unschärfen das seltsam aber wahr, (ist wie microsoft so ist)
                if (pb_vorschau.BackgroundImageLayout != ImageLayout.Tile)
                {
                    pb_vorschau.Image = bild.GetThumbnailImage(bild.Width * pb_vorschau.Width / BREITE, bild.Height * pb_vorschau.Height / HOEHE, null, IntPtr.Zero);
                    pb_vorschau.BackgroundImage = null;
                }
            }
        }
       
        //Autologoffcheckbox Change
        private void cb_auto_logoff_CheckedChanged(object sender, EventArgs e)
        {
            // Loading the config sets Checked as well; without this guard the autologoff notice
            // would pop up at every start.
            if (programmstart) { return; }
            if (cb_auto_logoff.Checked)
            {
                if (sprache.femdsprache_aktiv)
                {
                    MessageBox.Show(sprache.sprachvariabel[13],sprache.sprachvariabel[14],MessageBoxButtons.OK,MessageBoxIcon.Information);
                    return;
                }
                MessageBox.Show("Der aktuelle Benutzer wird nun bei Aufhebung des Sichtschutzes ausgelogt. Dieser Schutz ist jedoch wirkungslos sollte ihr Benutzerkonnto kein Passwort besitzen.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //einstellungen speichern
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            einstellungen_speichern();
        }
        public void einstellungen_speichern()
        {
            //globale Variablen übermitteln
            if (lbl_bild_pfad.Text != "Screenshot")
            {
                globale_variablen.Bildpfad = lbl_bild_pfad.Text;
            }
            else
            {
                //Screenshots wurden ja bereits abgenommen!
                globale_variablen.konfigscreenshot = true;
            }
            
                globale_variablen.Hintergrundfarbe = lbl_farbe.Text;
                globale_variablen.Bildausrichtung = cb_bild_ausrichtung.SelectedIndex.ToString();
                globale_variablen.Sichtschutz_ausloesen = Convert.ToString(cb_sichschutz_starten.SelectedItem);
                globale_variablen.Sichtschutz_aufheben = Convert.ToString(cb_sichschutz_aufheben.SelectedItem);
                globale_variablen.Autologoff = cb_auto_logoff.Checked.ToString();
                globale_variablen.Sound_aus = cb_sound_aus.Checked.ToString();
                globale_variablen.Warnung_Ja_Nein = keinemeldung.ToString();
                //config speichern
                globale_variablen.konfiguration_speichern();

        }

        //Button start
        private void btn_start_Click(object sender, EventArgs e)
        {
            

            if (!keinemeldung)
            {
                if (sprache.femdsprache_aktiv)
                {
                    if (MessageBox.Show(sprache.sprachvariabel[15] + cb_sichschutz_starten.SelectedItem.ToString() + sprache.sprachvariabel[16] + cb_sichschutz_aufheben.SelectedItem.ToString() + sprache.sprachvariabel[17], sprache.sprachvariabel[18],
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    {
                        // Answering No to "show again" sets the flag, which is then saved below.
                        keinemeldung = true;
                    }                   
                }
                else
                {
                    if (MessageBox.Show("Der Sichtschutz ist nun aktiv. Drücken Sie "+cb_sichschutz_starten.SelectedItem.ToString()+" um den Sichtschutz auszulösen. Benutzen Sie "+cb_sichschutz_aufheben.SelectedItem.ToString()+" um den Sichtschutz wieder aufzuheben. Drücken Sie bei aufgerufenem Sichtschutz Tab um das Programm zu beenden. Drücken Sie bei aufgerufenem Sichtschutz X um zur Konfiguration zurückzukehren. Wenn Sie einen Screenshot ihres Bildschirms machen übernimmt der Sichtschutz selbigen temporär. Durch Doppelklicken bei aktivem Sichtschutz können Sie zwischen dem Warten und dem Normalen Mauszeiger hin und herwechseln. Soll diese Meldung bei Nächsten Start auch erscheinen?", "Erklärung",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    {
                       keinemeldung = true;
                    }
                }
            }
            //GlobaleVariablen speichern
            einstellungen_speichern();

            //Das beim ersten start noch kein config.ini vorliegt und deswegen 
            //ein weiteres Format starten von 
            //EXIT VARiABLE an
            //ERSTER START VARIABLE an
            if (globale_variablen.erster_start)
            {        
                globale_variablen.exit = true;
                Sichtschutz ss = new Sichtschutz();
                ss.Show();
                this.Hide();                
                return;
            }
                   
            //Programm muss starten
            globale_variablen.autostart = false;
            
            //Ressourcen des Formulars löschen
            Dispose();
            //Formular schließen
            Close();

        }

        //cb_auto_logoff mouse hover
        private void cb_auto_logoff_MouseHover(object sender, EventArgs e)
        {
            // Every hover handler follows this pattern: translated text when a foreign language is
            // active, German otherwise. MouseLeave clears the text again.
            if (sprache.femdsprache_aktiv) { bemerkung(sprache.sprachvariabel[19]); return; }//übersetzung
            bemerkung("Automatisches Aussloggen nach Aufhebung des Sichtschutz.");
        }
        private void bemerkung(string text)
        {
            //text in statusleiste schreiben
            erklärung.Text = text;
        }
        //Aufräumen!
        private void bemerkung()
        {
            //text in statusleiste schreiben
            erklärung.Text ="";
        }
        //cb_auto_logoff mouse leave
        private void cb_auto_logoff_MouseLeave(object sender, EventArgs e)
        {
            bemerkung();
        }

        //#################### Mouse Hovers
        private void btn_start_MouseHover(object sender, EventArgs e)
        {
            if (sprache.femdsprache_aktiv) { bemerkung(sprache.sprachvariabel[20]); return; }//übersetzung
            bemerkung("Speichert die Konfiguration und startet den Sichtschutz.");
        }
        private void btn_start_MouseLeave(object sender, EventArgs e)
        {
            bemerkung();
        }

        private void btn_close_MouseHover(object sender, EventArgs e)
        {
            if (sprache.femdsprache_aktiv) { bemerkung(sprache.sprachvariabel[21]); return; }//übersetzung
            bemerkung("Beendet das Programm ohne Einstellungen zu speichern.");
        }

        private void btn_close_MouseLeave(object sender, EventArgs e)
        {
            bemerkung();
        }

        private void lbl_bild_pfad_MouseHover(object sender, EventArgs e)
        {
            if (sprache.femdsprache_aktiv) { bemerkung(sprache.sprachvariabel[22]); return; }//übersetzung
            bemerkung("Zeigt den Dateipfad des Bildes an.");
        }

        private void lbl_bild_pfad_MouseLeave(object sender, EventArgs e)
        {
            bemerkung();
        }

        private void lbl_farbe_MouseHover(object sender, EventArgs e)
        {
            if (sprache.femdsprache_aktiv) { bemerkung(sprache.sprachvariabel[23]); return; }//übersetzung
            bemerkung("Zeigt die Füllfarbe für leere Flächen.");
        }

        private void lbl_farbe_MouseLeave(object sender, EventArgs e)
        {
            bemerkung();
        }

        private void btn_bild_waehlen_MouseHover(object sender, EventArgs e)
        {
            if (sprache.femdsprache_aktiv) { bemerkung(sprache.sprachvariabel[24]); return; }//übersetzung
            bemerkung("Hier können Sie ein Bild als Sichtschutz festlegen.");
        }

        private void btn_bild_waehlen_MouseLeave(object sender, EventArgs e)
        {
            bemerkung();
        }

        private void btn_farbe_waehlen_MouseHover(object sender, EventArgs e)
        {
            if (sprache.femdsprache_aktiv) { bemerkung(sprache.sprachvariabel[25]); return; }//übersetzung
            bemerkung("Hier können Sie eine Füllfarbe für leere Flächen definieren.");
        }

        private void btn_farbe_waehlen_MouseLeave(object sender, EventArgs e)
        {
            bemerkung();
        }

        private void cb_bild_ausrichtung_MouseHover(object sender, EventArgs e)
        {
            if (sprache.femdsprache_aktiv) { bemerkung(sprache.sprachvariabel[26]); return; }//übersetzung
            bemerkung("Legt die Ausrichtung des Bildes fest.");
        }

        private void cb_bild_ausrichtung_MouseLeave(object sender, EventArgs e)
        {
            bemerkung();
        }

        private void cb_sichschutz_starten_MouseHover(object sender, EventArgs e)
        {
            if (sprache.femdsprache_aktiv) { bemerkung(sprache.sprachvariabel[27]); return; }//übersetzung
            bemerkung("Definieren Sie hier eine Taste zum Auslösen des Sichtschutzes.");
        }

        private void cb_sichschutz_starten_MouseLeave(object sender, EventArgs e)
        {
            bemerkung();
        }

        private void cb_sichschutz_aufheben_MouseHover(object sender, EventArgs e)
        {
            if (sprache.femdsprache_aktiv) { bemerkung(sprache.sprachvariabel[28]); return; }//übersetzung
            bemerkung("Definieren Sie hier eine Taste zum Aufheben des Sichtschutzes.");
        }

        private void cb_sichschutz_aufheben_MouseLeave(object sender, EventArgs e)
        {
            bemerkung();
        }

        private void cb_sound_aus_MouseHover(object sender, EventArgs e)
        {
            if (sprache.femdsprache_aktiv) { bemerkung(sprache.sprachvariabel[29]); return; }//übersetzung
            bemerkung("Deaktiviert die Audioausgabe beim Auslösen des Sichtschutz.");
        }

        private void cb_sound_aus_MouseLeave(object sender, EventArgs e)
        {
            bemerkung();
        }

        private void pb_vorschau_MouseHover(object sender, EventArgs e)
        {
            if (sprache.femdsprache_aktiv) { bemerkung(sprache.sprachvariabel[30]); return; }//übersetzung
            bemerkung("Eine ungefähre Vorschau auf den Sichtschutz.");
        }

        private void pb_vorschau_MouseLeave(object sender, EventArgs e)
        {
            bemerkung();
            // Stops the timer that would otherwise keep overwriting the status bar.
            Namenstimer.Stop();
        }

        private void erklärung_leiste_DoubleClick(object sender, EventArgs e)
        {
            if (sprache.femdsprache_aktiv)
            {
                MessageBox.Show(sprache.sprachvariabel[31],sprache.sprachvariabel[32], MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MessageBox.Show("Tipp: \"Der perfekte Schutz\": Machen Sie einen Screenshoot von ihrem leeren Desktop um einen leeren Bildschirm vorzutäuschen.", "Tipp", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void erklärung_leiste_MouseHover(object sender, EventArgs e)
        {
            if (sprache.femdsprache_aktiv) { bemerkung("Ole Brandt | Versionsdatum: 22.05.2011 | " + sprache.sprachvariabel[33]); return; }//übersetzung
            bemerkung("Ole Brandt | Versionsdatum: 22.05.2011 | Für einen Tipp doppelklicken");
        }

        private void erklärung_leiste_MouseLeave(object sender, EventArgs e)
        {
            bemerkung();
        }
        /// <summary>
        /// Prüft ob die Konfiguration vollständig ist
        /// </summary>
        private void konfiguration_vollständig()
        {
            // Start is enabled only when all five are present: image path (file or "Screenshot"),
            // colour, layout, start key and stop key. This also unlocks the layout box once an
            // image exists.
            int vorhandene_angaben = 0;

            if (lbl_bild_pfad.Text != "")
            {
                cb_bild_ausrichtung.Enabled = true;
                vorhandene_angaben = vorhandene_angaben + 1;
            }
            if (lbl_farbe.Text != "") { vorhandene_angaben = vorhandene_angaben + 1; }
            if (cb_bild_ausrichtung.SelectedIndex != -1) { vorhandene_angaben = vorhandene_angaben + 1; }
            if (cb_sichschutz_starten.SelectedIndex != -1) { vorhandene_angaben = vorhandene_angaben + 1; }
            if (cb_sichschutz_aufheben.SelectedIndex != -1) { vorhandene_angaben = vorhandene_angaben + 1; }

            if (vorhandene_angaben == 5)
            {
                btn_start.Enabled = true;
            }
            else
            {
                btn_start.Enabled = false;
            }

        }
        
        /// <summary>
        /// Prüft ob Konfig vollständig ist, gibt es als Boolwert aus
        /// </summary>
        private bool konfiguration_vollständig_bool()
        {
            // Same five checks as konfiguration_vollständig, and it also returns the result, for
            // the autostart path.
            int vorhandene_angaben = 0;
            if (lbl_bild_pfad.Text != "")
            {
                cb_bild_ausrichtung.Enabled = true;
                vorhandene_angaben = vorhandene_angaben + 1;
            }
            if (lbl_farbe.Text != "") { vorhandene_angaben = vorhandene_angaben + 1; }
            if (cb_bild_ausrichtung.SelectedIndex != -1) { vorhandene_angaben = vorhandene_angaben + 1; }
            if (cb_sichschutz_starten.SelectedIndex != -1) { vorhandene_angaben = vorhandene_angaben + 1; }
            if (cb_sichschutz_aufheben.SelectedIndex != -1) { vorhandene_angaben = vorhandene_angaben + 1; }

            if (vorhandene_angaben == 5)
            {
                btn_start.Enabled = true;
                return true;
            }
            else
            {
                btn_start.Enabled = false;
                return false;
            }
        }

        private void cb_sichschutz_starten_SelectedIndexChanged(object sender, EventArgs e)
        {
            //prüfen ob alles vorhanden ist
            konfiguration_vollständig();
        }

        private void cb_sichschutz_aufheben_SelectedIndexChanged(object sender, EventArgs e)
        {
            //prüfen ob alles vorhanden ist
            konfiguration_vollständig();
        }
        private void einstellungen_laden()
        {
            konvert konvert = new konvert();

          

            string appath = Application.StartupPath;
            StreamReader configINI = null;
            try
            {
                
                // Reads config.ini line by line in a fixed order: 1 image path or "Screenshot", 2
                // fill colour, 3 layout index, 4 start key, 5 stop key, 6 autologoff, 7 sound off,
                // 8 no-message flag, 9 language. Each read assumes every earlier line was
                // consumed, so inserting a line shifts every field after it. A missing file, a
                // missing first line or a non-numeric layout line ends in the outer catch, and
                // everything after that point is left unloaded.
                configINI = new StreamReader(appath + "/" + "config.ini");
                
                //bild
                string temp1_bild = configINI.ReadLine().ToString();
                //hintergrundfarbe
                try
                {
                    // At end of file ReadLine returns null and ToString throws, so each inner
                    // catch is where a short config file gets its default for that field.
                    lbl_farbe.Text = configINI.ReadLine().ToString();
                    pb_vorschau.BackColor = konvert.string2color(lbl_farbe.Text);
                }
                catch (Exception)
                {
                    //nicht genug argumente
                    lbl_farbe.Text = "";
                    pb_vorschau.BackColor = Color.Empty;
                }
                //bildausrichtung
                int temp1_cb_bild_ausrichtung = Convert.ToInt32(configINI.ReadLine());
                //cb_sichschutz_starten
                try
                {
                    cb_sichschutz_starten.SelectedItem = configINI.ReadLine().ToString();
                }
                catch (Exception)
                {
                    cb_sichschutz_starten.SelectedIndex = -1;
                }
               
                //cb_sichschutz_aufheben
                try
                {
                    cb_sichschutz_aufheben.SelectedItem = configINI.ReadLine().ToString();
                }
                catch (Exception)
                {
                    cb_sichschutz_aufheben.SelectedIndex = -1;
                }

                //checkbox_autologoff
                try
                {
                    // Set before Checked changes so that cb_auto_logoff_CheckedChanged returns
                    // without its message box. It is reset after the catch, on both the success
                    // and the failure path.
                    programmstart = true;
                    cb_auto_logoff.Checked = konvert.string2bool(configINI.ReadLine().ToString());
                    
                }
                catch (Exception)
                {
                    //nicht genug argumente, default bzw. gleich false
                    cb_auto_logoff.Checked = false;
                }
                programmstart = false;

                //checkbox_sound_aus
                try
                {
                    
                    cb_sound_aus.Checked = konvert.string2bool(configINI.ReadLine().ToString());
                   
                }
                catch (Exception)
                {
                    //nicht genug argumente, default bzw. aus 
                    cb_sound_aus.Checked = true;
                }


                //keinemeldung
                try
                {

                    keinemeldung = konvert.string2bool(configINI.ReadLine().ToString());

                }
                catch (Exception)
                {
                    //nicht genug argumente, default bzw. nur wenn man programme restarted
                    keinemeldung = false;
                }

                //bild setzen
                try
                {
                    // A screenshot is not reloaded from config. The path label stays empty and the
                    // colour is cleared, so the configuration counts as incomplete until the user
                    // picks an image or takes a new screenshot.
                    if (temp1_bild == "Screenshot")
                    {
                        temp1_bild = "";
                        lbl_farbe.Text = "";
                        cb_bild_ausrichtung.SelectedIndex = 0;
                        //Screenshot vom letzten Start hatte Bildmodus stretch
                        pb_vorschau.BackgroundImageLayout = ImageLayout.Stretch;
                        pb_vorschau.BackColor = Color.Empty;
                    }
                    else
                    {
                        lbl_bild_pfad.Text = temp1_bild;
                        
                        
                        int BREITE;
                        int HOEHE;
                        BREITE = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
                        HOEHE = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;

                        Image img = Image.FromFile(lbl_bild_pfad.Text);

                        pb_vorschau.BackgroundImage = img.GetThumbnailImage(img.Width * pb_vorschau.Width / BREITE, img.Height * pb_vorschau.Height / HOEHE, null, IntPtr.Zero);
                        img.Dispose();
                    
                        bild.FileName = lbl_bild_pfad.Text;
                    }
                }
                catch (Exception)
                {
                   
                  // An unreadable image leaves the path empty, so the start button stays disabled.
                  lbl_bild_pfad.Text = "";
                }

                //bilausrichtung setzen
                try
                {
                    cb_bild_ausrichtung.SelectedIndex = temp1_cb_bild_ausrichtung;
                    // Called directly because the handler does not fire when the index does not
                    // change, for example when -1 stays -1. An out-of-range index throws and falls
                    // back to 0 in the catch.
                    cb_bild_ausrichtung_SelectedIndexChanged(null, null);
                }
                catch (Exception)
                {
                    cb_bild_ausrichtung.SelectedIndex = 0;
                    pb_vorschau.BackgroundImageLayout = ImageLayout.Stretch;
                }

                //sprache
                try
                {
                    sprache.sprache_laden(configINI.ReadLine().ToString());
                    sprachwahl();
                }
                catch (Exception)
                {
                    // Only a named language whose file is missing becomes "Defekt". "Deutsch" and
                    // the empty value are not file names.
                    if (!File.Exists(globale_variablen.gewaehlte_sprache) && globale_variablen.gewaehlte_sprache != "Deutsch" && globale_variablen.gewaehlte_sprache != "")
                    {
                        globale_variablen.gewaehlte_sprache = "Defekt";
                    }
                }
                

                configINI.Close();

                //prüfen ob alles vorhanden ist
                konfiguration_vollständig();
            }
            catch(Exception)
            {
                if (configINI != null)
                {
                    configINI.Close();
                }
            }
            
            
        }

        private void Konfiguration_Load(object sender, EventArgs e)
        {
            //Globale Tastatur- und Mausereignisse abfangen
            UserActivityHook Aktivitäten = new UserActivityHook();
            // Only MyKeyUp reacts; the other three handlers are left empty.
            Aktivitäten.Start();
            Aktivitäten.OnMouseActivity += new MouseEventHandler(MouseMoved);
            Aktivitäten.KeyDown += new KeyEventHandler(MyKeyDown);
            Aktivitäten.KeyPress += new KeyPressEventHandler(MyKeyPress);
            Aktivitäten.KeyUp += new KeyEventHandler(MyKeyUp);
            this.Visible = false;
        }
        // Auch hier eine umleitung, dir funktion aufruft die nichts macht :)
        public void MyKeyDown(object sender, KeyEventArgs e)
        {
            //nichts machen :)
        }
        public void MouseMoved(object sender, MouseEventArgs e)
        {
            //nichts machen da nichts passieren soll :)
        }
        public void MyKeyPress(object sender, KeyPressEventArgs e)
        {
            //nicht nichts passieren soll :)
        }
       //Ausnahme dieser Methoden
        public void MyKeyUp(object sender, KeyEventArgs e)
        {
            //Screenshot übernehmen wenn gefordert
            if (e.KeyCode == Keys.PrintScreen && Clipboard.ContainsImage())
            {
               
                // Runs on key-up of Print and reads whatever image the clipboard holds at that
                // moment; without one nothing changes. The hook is global, so a Print press in any
                // window replaces the cover here.
                pb_vorschau.BackgroundImage = null;
                pb_vorschau.Image = null;
                pb_vorschau.BackgroundImageLayout = ImageLayout.Stretch;
                globale_variablen.screenshot = Clipboard.GetImage();
                if (System.Windows.Forms.Screen.AllScreens.Length == 2)
                {
                    int s1h = Screen.AllScreens[0].Bounds.Height;
                    int s1b = Screen.AllScreens[0].Bounds.Width;
                    int s1x = Screen.AllScreens[0].Bounds.X - SystemInformation.VirtualScreen.X;
                    int s1y = Screen.AllScreens[0].Bounds.Y - SystemInformation.VirtualScreen.Y;

                    int s2h = Screen.AllScreens[1].Bounds.Height;
                    int s2b = Screen.AllScreens[1].Bounds.Width;
                    int s2x = Screen.AllScreens[1].Bounds.X - SystemInformation.VirtualScreen.X;
                    int s2y = Screen.AllScreens[1].Bounds.Y - SystemInformation.VirtualScreen.Y;

                    // The clipboard image starts at the top left corner of the whole desktop, so
                    // the screen bounds are taken relative to it. Example: two 1920x1080 screens
                    // side by side, with the second at X=1920, give crops (0,0,1920,1080) and
                    // (1920,0,1920,1080); with the second at X=-1920, (1920,0,...) and (0,0,...).
                    Bitmap screenshotCrop1 = cropImage(new Bitmap(globale_variablen.screenshot), new Rectangle(s1x, s1y, s1b, s1h));
                    Bitmap screenshotCrop2 = cropImage(new Bitmap(globale_variablen.screenshot), new Rectangle(s2x, s2y, s2b, s2h));


                    // From here on, screenshot holds only the first screen and screenshot2 only
                    // the second.
                    globale_variablen.screenshot = screenshotCrop1; 
                    globale_variablen.screenshot2 = screenshotCrop2;
                }
                // Keeps the last real image path in Bildpfad before the label switches to
                // "Screenshot". einstellungen_speichern does not overwrite Bildpfad while the
                // label reads "Screenshot", so this path is the one that gets saved.
                globale_variablen.Bildpfad = lbl_bild_pfad.Text;
                lbl_bild_pfad.Text = "Screenshot";
                // Sized straight to the preview box, unlike file images, which are scaled relative
                // to the primary screen.
                pb_vorschau.BackgroundImage = globale_variablen.screenshot.GetThumbnailImage(pb_vorschau.Width, pb_vorschau.Height, null, IntPtr.Zero);
                
                // Screenshot mode forces a black fill so the colour slot counts in
                // konfiguration_vollständig.
                lbl_farbe.Text = "Color [Black]";
                // A layout must be selected, otherwise the completeness count stays below 5.
                if (cb_bild_ausrichtung.SelectedIndex == -1) { cb_bild_ausrichtung.SelectedIndex = 0; }
                konfiguration_vollständig();
                
            }
        }
        private Bitmap cropImage(Bitmap img, Rectangle cropArea )
        {
            // Keeps the source pixel format; the area must lie inside img.
            return img.Clone(cropArea, img.PixelFormat);
        }

        private void pb_vorschau_MouseDoubleClick(object sender, MouseEventArgs e)
        {
                // Counts double-clicks on the preview; from the third one on, Namenstimer starts
                // and Name_Tick advances the same counter.
                wahrer_name++;
                if (wahrer_name > 2)
                {
                    Namenstimer.Start();
                }
        }
        /// <summary>
        /// Each tick, every 525 ms, rewrites the status text according to wahrer_name and then
        /// increments it. Above 20 it drops back to 2 and becomes 3, so the sequence repeats.
        /// </summary>
        private void Name_Tick(object sender, EventArgs e)
        {
            if (wahrer_name > 2) { bemerkung("M"); }
            if (wahrer_name > 3) { erklärung.Text += "i"; }
            if (wahrer_name > 4) { erklärung.Text += "r"; }
            if (wahrer_name > 5) { erklärung.Text += "k"; }
            if (wahrer_name > 6) { erklärung.Text += "o"; }
            if (wahrer_name > 7) { bemerkung(" "); }
            if (wahrer_name > 8) { bemerkung("T"); }
            if (wahrer_name > 9) { erklärung.Text += "o"; }
            if (wahrer_name > 10) { erklärung.Text += "l"; }
            if (wahrer_name > 11) { erklärung.Text += "s"; }
            if (wahrer_name > 12) { erklärung.Text += "e"; }
            if (wahrer_name > 13) { erklärung.Text += "n"; }
            if (wahrer_name > 14) { bemerkung(" "); }
            if (wahrer_name > 15) { bemerkung("2"); }
            if (wahrer_name > 16) { erklärung.Text += "0"; }
            if (wahrer_name > 17) { erklärung.Text += "1"; }
            if (wahrer_name > 18) { erklärung.Text += "1"; }
            if (wahrer_name > 19) { bemerkung(" "); }
            if (wahrer_name > 20) { wahrer_name = 2; }
            
            wahrer_name++;
        }
    }//Class
    


}//Namespace
