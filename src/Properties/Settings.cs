//------------------------------------------------------------------------------
// Uygulama ayarları (Settings.settings tasarımcısının ürettiği biçimde).
//------------------------------------------------------------------------------

namespace Csharp_Elnovan_Muhasebe.Properties {


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// Synchronized wraps the instance so its members lock around each access. It is built
        /// once, on first use of the class, and every Default read returns this same object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        // Mono's Save() writes each setting still at its default as an empty value, which the next
        // start reads back as "" (no database name, so no login); defaults are set explicitly first.
        public Settings() {
            // The constructor subscribes this handler, so the Default instance runs it before
            // every Save writes. The first loop loads each setting and converts its default text,
            // for example "False" into false. After that, the saved file holds every setting,
            // including ones the program never read.
            this.SettingsSaving += (s, e) => {
                // Settings never read yet are not in PropertyValues; reading each loads it first.
                foreach (global::System.Configuration.SettingsProperty p in this.Properties) { object o = this[p.Name]; }
                // Assigning PropertyValue, even to itself, sets IsDirty and clears
                // UsingDefaultValue, which makes the provider write the value. Values the user
                // already set are skipped.
                foreach (global::System.Configuration.SettingsPropertyValue v in this.PropertyValues)
                    if (v.UsingDefaultValue) v.PropertyValue = v.PropertyValue;
            };
        }

        /// <summary>
        /// Every caller shares this one instance, so a change made through it is seen by all
        /// readers at once and stays in memory until Save.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Every property below follows one pattern. UserScoped makes it per-user and writable. The
        /// DefaultSettingValue text is converted to the property type on first read. The indexer
        /// key must equal the property name, or the lookup throws
        /// SettingsPropertyNotFoundException.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AyniStokAyniSatirEkle {
            // An unboxing cast: a stored value of another type throws InvalidCastException instead
            // of being converted.
            get {
                return ((bool)(this["AyniStokAyniSatirEkle"]));
            }
            // Stores the value in memory and marks it dirty; nothing reaches disk until Save is
            // called.
            set {
                this["AyniStokAyniSatirEkle"] = value;
            }
        }

        /// <summary>
        /// Stored separately from TanımlananBilgiFisiYazici, so either can be set and saved without
        /// the other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BilgiFisiYaz {
            get {
                return ((bool)(this["BilgiFisiYaz"]));
            }
            set {
                this["BilgiFisiYaz"] = value;
            }
        }

        /// <summary>
        /// Read fresh from the shared instance on every access, so a change made through Default by
        /// another form shows at the next read.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CariEkranYenileme {
            get {
                return ((bool)(this["CariEkranYenileme"]));
            }
            set {
                this["CariEkranYenileme"] = value;
            }
        }

        /// <summary>
        /// The key keeps the abbreviated name exactly as declared; it must not be lengthened to
        /// match CariIslemAciklamaFaturaDetay.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CariIslBakiyeGoster {
            get {
                return ((bool)(this["CariIslBakiyeGoster"]));
            }
            set {
                this["CariIslBakiyeGoster"] = value;
            }
        }

        /// <summary>
        /// Independent of the other Cari flags; nothing here links their values.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CariIslemAciklamaFaturaDetay {
            get {
                return ((bool)(this["CariIslemAciklamaFaturaDetay"]));
            }
            set {
                this["CariIslemAciklamaFaturaDetay"] = value;
            }
        }

        /// <summary>
        /// The key is all capitals and is used exactly as written.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DEBUGDB {
            get {
                return ((bool)(this["DEBUGDB"]));
            }
            set {
                this["DEBUGDB"] = value;
            }
        }

        /// <summary>
        /// The text "1" becomes the int 1 on first read. The setter checks no range, so 0 or a
        /// negative count is stored as given.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int DirekFaturaCiktiSayisi {
            get {
                return ((int)(this["DirekFaturaCiktiSayisi"]));
            }
            set {
                this["DirekFaturaCiktiSayisi"] = value;
            }
        }

        /// <summary>
        /// Independent of dovizSabitKur and DovizForexBanknote; this class enforces no combination
        /// of the three.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DovizAktif {
            get {
                return ((bool)(this["DovizAktif"]));
            }
            set {
                this["DovizAktif"] = value;
            }
        }

        /// <summary>
        /// Free text whose default is "Forex". The setter accepts any string, so nothing here
        /// limits the value to that form.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Forex")]
        public string DovizForexBanknote {
            get {
                return ((string)(this["DovizForexBanknote"]));
            }
            set {
                this["DovizForexBanknote"] = value;
            }
        }

        /// <summary>
        /// Independent of EvrakNoTarihliCek; both may be true at once, because this class makes
        /// them neither exclusive nor linked.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EvrakNoFaturaTuruNeGore {
            get {
                return ((bool)(this["EvrakNoFaturaTuruNeGore"]));
            }
            set {
                this["EvrakNoFaturaTuruNeGore"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EvrakNoTarihliCek {
            get {
                return ((bool)(this["EvrakNoTarihliCek"]));
            }
            set {
                this["EvrakNoTarihliCek"] = value;
            }
        }

        /// <summary>
        /// Defaults to false, so a fresh profile starts with this flag off until it is set and
        /// saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FaturaTarihGoreSirala {
            get {
                return ((bool)(this["FaturaTarihGoreSirala"]));
            }
            set {
                this["FaturaTarihGoreSirala"] = value;
            }
        }

        /// <summary>
        /// Stored apart from TanimlananFaturaYazici and DirekFaturaCiktiSayisi; no setter here
        /// changes another setting.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FaturaYaz {
            get {
                return ((bool)(this["FaturaYaz"]));
            }
            set {
                this["FaturaYaz"] = value;
            }
        }

        /// <summary>
        /// Per user, so two users of one machine can hold different values.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FormGenislet {
            get {
                return ((bool)(this["FormGenislet"]));
            }
            set {
                this["FormGenislet"] = value;
            }
        }

        /// <summary>
        /// Defaults to false, so a new profile starts with this flag off.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GramajPasif {
            get {
                return ((bool)(this["GramajPasif"]));
            }
            set {
                this["GramajPasif"] = value;
            }
        }

        /// <summary>
        /// Each HizliSatis flag, LocalHizliSatis and the TabHizli texts has its own key. Setting
        /// one never changes the others.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HizliSatisAktif {
            get {
                return ((bool)(this["HizliSatisAktif"]));
            }
            set {
                this["HizliSatisAktif"] = value;
            }
        }

        /// <summary>
        /// Independent of HizliSatisAktif, so it may be true while that flag is false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HizliSatisFaturaNo {
            get {
                return ((bool)(this["HizliSatisFaturaNo"]));
            }
            set {
                this["HizliSatisFaturaNo"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HizliSatisVadeTarihDurum {
            get {
                return ((bool)(this["HizliSatisVadeTarihDurum"]));
            }
            set {
                this["HizliSatisVadeTarihDurum"] = value;
            }
        }

        /// <summary>
        /// Defaults to false, so a fresh profile starts with it off.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IkinciEkranAktifMi {
            get {
                return ((bool)(this["IkinciEkranAktifMi"]));
            }
            set {
                this["IkinciEkranAktifMi"] = value;
            }
        }

        /// <summary>
        /// Per user; saved with the rest only when Save runs.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KullaniciDetay {
            get {
                return ((bool)(this["KullaniciDetay"]));
            }
            set {
                this["KullaniciDetay"] = value;
            }
        }

        /// <summary>
        /// Separate from LocalMi; the two share no key or default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LocalHizliSatis {
            get {
                return ((bool)(this["LocalHizliSatis"]));
            }
            set {
                this["LocalHizliSatis"] = value;
            }
        }

        /// <summary>
        /// One of only two flags here that default to true, the other being TarihDuzenlemeHepsi.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LocalMi {
            get {
                return ((bool)(this["LocalMi"]));
            }
            set {
                this["LocalMi"] = value;
            }
        }

        /// <summary>
        /// Stored apart from TanimlananMakbuzYazici; either may be set alone.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MakbuzYaz {
            get {
                return ((bool)(this["MakbuzYaz"]));
            }
            set {
                this["MakbuzYaz"] = value;
            }
        }

        /// <summary>
        /// Defaults to false, so a new profile starts with it off.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PersonelPrimSatis {
            get {
                return ((bool)(this["PersonelPrimSatis"]));
            }
            set {
                this["PersonelPrimSatis"] = value;
            }
        }

        /// <summary>
        /// The three ServerYolu settings share one default text, so they hold the same address
        /// until a user changes one.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:47311/")]
        public string ServerYolu {
            get {
                return ((string)(this["ServerYolu"]));
            }
            set {
                this["ServerYolu"] = value;
            }
        }

        /// <summary>
        /// Same default as ServerYolu; changing either leaves the other as it was.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:47311/")]
        public string ServerYolu2 {
            get {
                return ((string)(this["ServerYolu2"]));
            }
            set {
                this["ServerYolu2"] = value;
            }
        }

        /// <summary>
        /// Same default as ServerYolu and ServerYolu2.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:47311/")]
        public string ServerYolu3 {
            get {
                return ((string)(this["ServerYolu3"]));
            }
            set {
                this["ServerYolu3"] = value;
            }
        }

        /// <summary>
        /// The five TabHizli defaults differ only in their last digit; each is plain text any user
        /// can replace.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Hızlı Satış 1")]
        public string TabHizli1 {
            get {
                return ((string)(this["TabHizli1"]));
            }
            set {
                this["TabHizli1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Hızlı Satış 2")]
        public string TabHizli2 {
            get {
                return ((string)(this["TabHizli2"]));
            }
            set {
                this["TabHizli2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Hızlı Satış 3")]
        public string TabHizli3 {
            get {
                return ((string)(this["TabHizli3"]));
            }
            set {
                this["TabHizli3"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Hızlı Satış 4")]
        public string TabHizli4 {
            get {
                return ((string)(this["TabHizli4"]));
            }
            set {
                this["TabHizli4"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Hızlı Satış 5")]
        public string TabHizli5 {
            get {
                return ((string)(this["TabHizli5"]));
            }
            set {
                this["TabHizli5"] = value;
            }
        }

        /// <summary>
        /// The text "0" becomes the int 0 on first read; the (int) cast throws if another type is
        /// stored.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int TanimlananCariId {
            get {
                return ((int)(this["TanimlananCariId"]));
            }
            set {
                this["TanimlananCariId"] = value;
            }
        }

        /// <summary>
        /// A text setting with an empty default; any string is accepted unchecked.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TanimlananFaturaYazici {
            get {
                return ((string)(this["TanimlananFaturaYazici"]));
            }
            set {
                this["TanimlananFaturaYazici"] = value;
            }
        }

        /// <summary>
        /// Same shape as TanimlananFaturaYazici, with its own key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TanimlananMakbuzYazici {
            get {
                return ((string)(this["TanimlananMakbuzYazici"]));
            }
            set {
                this["TanimlananMakbuzYazici"] = value;
            }
        }

        /// <summary>
        /// Both the property name and the key use a dotless ı, unlike TanimlananFaturaYazici, so
        /// callers must spell it exactly this way.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TanımlananBilgiFisiYazici {
            get {
                return ((string)(this["TanımlananBilgiFisiYazici"]));
            }
            set {
                this["TanımlananBilgiFisiYazici"] = value;
            }
        }

        /// <summary>
        /// Defaults to true, unlike most flags here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TarihDuzenlemeHepsi {
            get {
                return ((bool)(this["TarihDuzenlemeHepsi"]));
            }
            set {
                this["TarihDuzenlemeHepsi"] = value;
            }
        }

        /// <summary>
        /// Defaults to false, so a new profile starts with it off.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TopluIrsaliye {
            get {
                return ((bool)(this["TopluIrsaliye"]));
            }
            set {
                this["TopluIrsaliye"] = value;
            }
        }

        /// <summary>
        /// A text setting with an empty default, stored per user.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VarsayilanDepoStok {
            get {
                return ((string)(this["VarsayilanDepoStok"]));
            }
            set {
                this["VarsayilanDepoStok"] = value;
            }
        }

        /// <summary>
        /// A text setting with an empty default; nothing here checks the value against real branch
        /// names.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VarsayilanSube {
            get {
                return ((string)(this["VarsayilanSube"]));
            }
            set {
                this["VarsayilanSube"] = value;
            }
        }

        /// <summary>
        /// Held as text, so any numeric comparison needs the reader to parse it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.0.0")]
        public string Versiyon {
            get {
                return ((string)(this["Versiyon"]));
            }
            set {
                this["Versiyon"] = value;
            }
        }

        /// <summary>
        /// Stored as text, so the leading zero in "01" is kept. As an int it would read 1.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("01")]
        public string VrfnBaglantiTip {
            get {
                return ((string)(this["VrfnBaglantiTip"]));
            }
            set {
                this["VrfnBaglantiTip"] = value;
            }
        }

        /// <summary>
        /// Separate from VrfnBaglantiTip; nothing here requires either when the other is set.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool VrfnYazarKasaAktif {
            get {
                return ((bool)(this["VrfnYazarKasaAktif"]));
            }
            set {
                this["VrfnYazarKasaAktif"] = value;
            }
        }

        /// <summary>
        /// The key starts with a lowercase letter, matching the property name as declared.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string barkodSerisi {
            get {
                return ((string)(this["barkodSerisi"]));
            }
            set {
                this["barkodSerisi"] = value;
            }
        }

        /// <summary>
        /// Independent of DovizAktif, so it may be true while that flag is false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool dovizSabitKur {
            get {
                return ((bool)(this["dovizSabitKur"]));
            }
            set {
                this["dovizSabitKur"] = value;
            }
        }

        /// <summary>
        /// A per-user flag, separate from the branch's eFaturaAyari rows that MustahsilAyarfrm
        /// edits.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool eFaturaAktif {
            get {
                return ((bool)(this["eFaturaAktif"]));
            }
            set {
                this["eFaturaAktif"] = value;
            }
        }

        /// <summary>
        /// Defaults to false, so a new profile starts with it off.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool stokMaliyetSifir {
            get {
                return ((bool)(this["stokMaliyetSifir"]));
            }
            set {
                this["stokMaliyetSifir"] = value;
            }
        }

        /// <summary>
        /// The four stokOzelKod texts differ in their defaults only by the trailing digit, and each
        /// can be renamed on its own.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Özel Kod 1")]
        public string stokOzelKod1 {
            get {
                return ((string)(this["stokOzelKod1"]));
            }
            set {
                this["stokOzelKod1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Özel Kod 2")]
        public string stokOzelKod2 {
            get {
                return ((string)(this["stokOzelKod2"]));
            }
            set {
                this["stokOzelKod2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Özel Kod 3")]
        public string stokOzelKod3 {
            get {
                return ((string)(this["stokOzelKod3"]));
            }
            set {
                this["stokOzelKod3"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Özel Kod 4")]
        public string stokOzelKod4 {
            get {
                return ((string)(this["stokOzelKod4"]));
            }
            set {
                this["stokOzelKod4"] = value;
            }
        }

        /// <summary>
        /// Defaults to false, so a new profile starts with it off.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool stoktanDusmeyecek {
            get {
                return ((bool)(this["stoktanDusmeyecek"]));
            }
            set {
                this["stoktanDusmeyecek"] = value;
            }
        }

        /// <summary>
        /// Separate from temTeraziPort; the port keeps its value whether this flag is on or off.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool temTeraziAktif {
            get {
                return ((bool)(this["temTeraziAktif"]));
            }
            set {
                this["temTeraziAktif"] = value;
            }
        }

        /// <summary>
        /// A port name held as text with the default "COM1". The setter does not check that such a
        /// port exists.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string temTeraziPort {
            get {
                return ((string)(this["temTeraziPort"]));
            }
            set {
                this["temTeraziPort"] = value;
            }
        }

        /// <summary>
        /// Stored next to Port but as a separate key; both are plain text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string Server {
            get {
                return ((string)(this["Server"]));
            }
            set {
                this["Server"] = value;
            }
        }

        /// <summary>
        /// Text, not int, so "3306" stays a string and the reader must parse it. A non-numeric
        /// value is stored without complaint.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3306")]
        public string Port {
            get {
                return ((string)(this["Port"]));
            }
            set {
                this["Port"] = value;
            }
        }

        /// <summary>
        /// One of three text settings that share a single default text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("muhasebe")]
        public string VKullanici {
            get {
                return ((string)(this["VKullanici"]));
            }
            set {
                this["VKullanici"] = value;
            }
        }

        /// <summary>
        /// Read and written as plain text like every other string setting here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("muhasebe")]
        public string VSifre {
            get {
                return ((string)(this["VSifre"]));
            }
            set {
                this["VSifre"] = value;
            }
        }

        /// <summary>
        /// Written explicitly by the SettingsSaving handler even while it still holds its default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("muhasebe")]
        public string Database {
            get {
                return ((string)(this["Database"]));
            }
            set {
                this["Database"] = value;
            }
        }
    }
}
