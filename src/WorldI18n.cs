/*
 * Chooses the setup's display language and resolves its user-interface strings.
 * DetectSystemLanguage reduces the current or installed UI culture name to one of the language
 * codes that key Dict, and falls back to "en" when none fits. Get takes such a code and a string
 * key. It searches the table for that code, then the English table, and finally hands back the key
 * itself, so it returns a string for any non-null key. Languages pairs the same ten codes with
 * their native labels, so a code taken from it or from DetectSystemLanguage finds its table in
 * Get. Dict is private and nothing here writes to it after the static fields are initialized, so
 * the members can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace VortexWorldInstaller
{
    /// <summary>
    /// Centralized translation tables for the Vortex World Setup.
    /// Supports 10 languages, with the default picked from the system UI culture.
    /// </summary>
    internal static class WorldI18n
    {
        /// <summary>
        /// Walks two culture names in order and returns the table code for the first name whose
        /// two-letter language part is supported. Regional variants collapse onto a single table:
        /// "es-MX" gives "es", "pt-PT" gives "pt-BR" and "zh-TW" gives "zh-CN". Every value it can
        /// return is a key of Dict and a code in Languages, so the result can go straight into Get.
        /// Nothing is cached, so each call reads the culture properties again.
        /// </summary>
        public static string DetectSystemLanguage()
        {
            // The current UI culture comes first, so the user's display language wins over the
            // language Windows was installed with. The installed culture is consulted only when
            // the current one yields no match. A null culture becomes an empty string here rather
            // than being dereferenced, and the loop then skips it.
            string[] candidates = new string[]
            {
                CultureInfo.CurrentUICulture != null ? CultureInfo.CurrentUICulture.Name : "",
                CultureInfo.InstalledUICulture != null ? CultureInfo.InstalledUICulture.Name : ""
            };
            // Example trace: current "nl-NL" passes the length check but matches no prefix, so the
            // loop moves on. Installed "de-DE" then matches the "de" test, and "de" is returned.
            // If the first candidate matches, the second is never examined.
            foreach (var c in candidates)
            {
                // Besides the null case above, the invariant culture also has an empty name, so it
                // is skipped here too and never reaches the prefix tests.
                if (string.IsNullOrEmpty(c)) continue;
                // Lowering with the invariant culture gives the same letters whatever the current
                // culture is, so casing rules such as the Turkish dotless i cannot change what the
                // tests below compare. After this step "EN-us" and "en-US" are treated alike.
                var l = c.ToLowerInvariant();
                // A three-letter language code such as "kok" (Konkani) is no two-letter code, so
                // it matches no prefix below and the next candidate is checked.
                if (l.Length > 2 && l[2] != '-') continue;
                // The check above leaves only names whose language part is exactly two letters, so
                // at most one of these ten tests can succeed and their order does not change the
                // result. Both Portuguese variants, such as "pt-PT" and "pt-BR", resolve to the
                // Brazilian table, which is the only Portuguese one in Dict.
                if (l.StartsWith("pt")) return "pt-BR";
                // Each of these returns a bare two-letter code, so "es-ES", "es-MX" and a neutral
                // "es" all give "es". The French, German, Italian, Russian, Japanese and Korean
                // tests below work the same way.
                if (l.StartsWith("es")) return "es";
                if (l.StartsWith("fr")) return "fr";
                // A Swiss "de-CH" or Austrian "de-AT" name lands here and uses the single German
                // table, because only the language part is compared.
                if (l.StartsWith("de")) return "de";
                if (l.StartsWith("it")) return "it";
                if (l.StartsWith("ru")) return "ru";
                if (l.StartsWith("ja")) return "ja";
                if (l.StartsWith("ko")) return "ko";
                // Every Chinese name maps to the only Chinese table, which is keyed "zh-CN". This
                // includes traditional variants such as "zh-TW" or "zh-Hant".
                if (l.StartsWith("zh")) return "zh-CN";
                // An English match returns at once. With current "en-US" and installed "fr-FR",
                // the result is "en" and the installed French culture is never considered. Without
                // this test the loop would go on to the second candidate, and the French culture
                // would win.
                if (l.StartsWith("en")) return "en";
            }
            // This is reached when neither culture name starts with a supported prefix (for
            // example "nl-NL" or "kok-IN"), or when both names are empty.
            return "en";
        }

        /// <summary>
        /// Resolves one display string in three tiers: the table for lang, then the English table,
        /// then the key itself. Example: ("fr", "next") returns "Suivant". ("nl", "next") finds no
        /// "nl" table, uses English and returns "Next". ("fr", "unknownKey") misses in both French
        /// and English and returns "unknownKey". A null key is not guarded, and the dictionary
        /// lookup throws ArgumentNullException for it.
        /// </summary>
        public static string Get(string lang, string key)
        {
            // After the next line, table refers either to the requested language's inner
            // dictionary or to the English one. It is never null there, because Dict always
            // contains "en".
            Dictionary<string, string> table;
            // A null lang is treated as "en". The outer dictionary uses the default string
            // comparer, which is ordinal and case-sensitive, so only exact codes such as "pt-BR"
            // select their table, while "pt-br" or "ZH-CN" get English. Codes taken from
            // DetectSystemLanguage or Languages match exactly.
            if (!Dict.TryGetValue(lang ?? "en", out table)) table = Dict["en"];
            string value;
            if (table.TryGetValue(key, out value)) return value;
            // Covers a key that exists in English but not in the selected language's table, so
            // English serves as the fallback for single strings as well as for whole languages.
            // When lang is "en" or unknown, table already is the English table, so this repeats
            // the lookup just made and can only miss again.
            if (Dict["en"].TryGetValue(key, out value)) return value;
            // Returning the key rather than null or an empty string means an entry missing
            // everywhere shows up as its key name in the interface. It also means callers never
            // need a null check on the result.
            return key;
        }

        /// <summary>
        /// The codes here, the keys of Dict and the values returned by DetectSystemLanguage form
        /// one set of ten. Adding a language means adding a table to Dict and an entry here, and,
        /// for auto-detection, a prefix test in DetectSystemLanguage. English is listed first,
        /// ahead of the other nine entries.
        /// </summary>
        public static readonly LangItem[] Languages = new[]
        {
            new LangItem("en", "English (Native Default)"),
            new LangItem("pt-BR", "Português (Brasil)"),
            new LangItem("es", "Español"),
            new LangItem("fr", "Français"),
            new LangItem("de", "Deutsch"),
            new LangItem("it", "Italiano"),
            new LangItem("ru", "Русский"),
            new LangItem("ja", "日本語"),
            new LangItem("ko", "한국어"),
            new LangItem("zh-CN", "简体中文")
        };

        /// <summary>
        /// Outer keys are language codes and inner keys are string ids such as "next" or "terms".
        /// The index-initializer syntax calls the setter, so a duplicated key silently keeps the
        /// last value instead of throwing as Add would. The "en" table backs every id missing
        /// elsewhere, so a new id belongs there first, or Get returns the raw id. Values come back
        /// untrimmed: "extracting" keeps its trailing colon and space, "launchAfter" its leading
        /// space, and multi-line texts their embedded line breaks.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, string>> Dict = new Dictionary<string, Dictionary<string, string>>
        {
            // ===================================================================
            // ENGLISH (Native Default)
            // ===================================================================
            ["en"] = new Dictionary<string, string>
            {
                ["winTitle"] = "The Vortex World v2.2.0 — Official Setup (x64)",
                ["hdrTitle"] = "The Vortex World v2.2.0 — Official Setup",
                ["step1"] = "Step 1 of 4: Welcome, Default Language & Licence Terms",
                ["step2"] = "Step 2 of 4: System Diagnostics & Security Verification",
                ["step3"] = "Step 3 of 4: Installation Directory & Trusted Publisher",
                ["step4"] = "Step 4 of 4: Installing The Vortex World...",
                ["doneStep"] = "The Vortex World v2.2.0 is ready to play!",
                ["welcomeH"] = "WELCOME TO THE VORTEX WORLD v2.2.0",
                ["diagH"] = "SYSTEM DIAGNOSTICS & NIMBUS FORGE VERIFICATION",
                ["dirH"] = "SELECT DESTINATION DIRECTORY (ADMINISTRATOR)",
                ["dirDesc"] = "The Vortex World will be installed into the following protected folder:",
                ["browse"] = "Browse...",
                ["space"] = "Required disk space: ~2 MB (Ultra-Compact Self-Updating Client)\r\nShortcuts: Desktop & Start Menu + Automatic Default Language Sync",
                ["trustCert"] = "Install official Nimbus Forge public certificate (.cer) in Windows store (Trusted Publisher)",
                ["agreeNext"] = "I Agree & Next",
                ["next"] = "Next",
                ["back"] = "Back",
                ["cancel"] = "Cancel",
                ["installNow"] = "Install Now",
                ["installing"] = "Installing...",
                ["finish"] = "Finish",
                ["prep"] = "Preparing secure installation folder...",
                ["extracting"] = "Extracting: ",
                ["applyingLang"] = "Applying default installation language...",
                ["sysInt"] = "Configuring shortcuts, protocol & Windows integration...",
                ["complete"] = "Installation completed successfully!",
                ["launchAfter"] = " Launch The Vortex World now",
                ["adminTitle"] = "Administrator Permission Required — The Vortex World",
                ["adminMsg"] = "The Vortex World Setup can only be installed with Administrator privileges.\n\nRight-click TheVortexWorldSetup.exe and select 'Run as administrator'.",
                ["terms"] = "THE VORTEX WORLD v2.2.0 — OFFICIAL SETUP & LICENCE (EN)\r\nDeveloper: Nimbus Forge (nimbusforge.example)\r\nDigital Signature: Nimbus Forge Authenticode SHA-256 + RFC 3161 Timestamp\r\n\r\n1. ULTRA-COMPACT SELF-UPDATING PC CLIENT:\r\nInstall once: all infinite open-world updates, 4-tier wing gliders, Pro 3D Build Tools, Cut Hole, Mirrors, Personal Space Sandbox, Dungeons & 10 live languages synchronise automatically.\r\n\r\n2. DEFAULT LANGUAGE SELECTION:\r\nYour system language was auto-detected above. You can change it at any time inside Setup or live in-game.\r\n\r\n3. TRUE BORDERLESS FULLSCREEN & FAIR PLAY:\r\nLaunches in pure PC game mode (F11 / Alt+Enter). All progression is safeguarded in the cloud.\r\n\r\nClick 'I Agree & Next' to continue."
            },
            // ===================================================================
            // PORTUGUÊS (BRASIL)
            // ===================================================================
            ["pt-BR"] = new Dictionary<string, string>
            {
                ["winTitle"] = "The Vortex World v2.2.0 — Instalador Oficial (x64)",
                ["hdrTitle"] = "The Vortex World v2.2.0 — Instalador Oficial",
                ["step1"] = "Passo 1 de 4: Boas-vindas, Idioma Padrão e Termos",
                ["step2"] = "Passo 2 de 4: Diagnóstico de Sistema e Segurança",
                ["step3"] = "Passo 3 de 4: Pasta de Instalação e Certificado Seguro",
                ["step4"] = "Passo 4 de 4: Instalando The Vortex World...",
                ["doneStep"] = "The Vortex World v2.2.0 pronto para jogar!",
                ["welcomeH"] = "BEM-VINDO AO THE VORTEX WORLD v2.2.0",
                ["diagH"] = "DIAGNÓSTICO DE SISTEMA & VERIFICAÇÃO NIMBUS FORGE",
                ["dirH"] = "ESCOLHA A PASTA DE INSTALAÇÃO (ADMINISTRADOR)",
                ["dirDesc"] = "The Vortex World será instalado no seguinte diretório protegido:",
                ["browse"] = "Procurar...",
                ["space"] = "Espaço necessário em disco: ~2 MB (Cliente Ultra-Compacto Auto-Atualizável)\r\nAtalhos: Área de Trabalho e Menu Iniciar + Idioma Padrão Sincronizado",
                ["trustCert"] = "Instalar certificado público oficial Nimbus Forge (.cer) no Windows (Editor Confiável)",
                ["agreeNext"] = "Aceito e Avançar",
                ["next"] = "Avançar",
                ["back"] = "Voltar",
                ["cancel"] = "Cancelar",
                ["installNow"] = "Instalar Agora",
                ["installing"] = "Instalando...",
                ["finish"] = "Concluir",
                ["prep"] = "Preparando pasta segura de instalação...",
                ["extracting"] = "Extraindo: ",
                ["applyingLang"] = "Aplicando idioma padrão escolhido...",
                ["sysInt"] = "Configurando atalhos, protocolo e registro no Windows...",
                ["complete"] = "Instalação concluída com sucesso!",
                ["launchAfter"] = " Iniciar The Vortex World agora",
                ["adminTitle"] = "Permissão de Administrador Obrigatória — The Vortex World",
                ["adminMsg"] = "O instalador do The Vortex World só pode ser executado com permissão de Administrador.\n\nClique com o botão direito em TheVortexWorldSetup.exe e escolha 'Executar como administrador'.",
                ["terms"] = "THE VORTEX WORLD v2.2.0 — TERMOS OFICIAIS (PT-BR)\r\nDesenvolvedor: Nimbus Forge (nimbusforge.example)\r\nAssinatura Digital: Nimbus Forge Authenticode SHA-256 + RFC 3161\r\n\r\n1. CLIENTE PC ULTRA-COMPACTO & AUTO-ATUALIZÁVEL:\r\nInstale uma única vez: todas as novidades do mundo infinito, planadores aerodinâmicos, Ferramentas Pro 3D, Cut Hole, Espelhos, Space Sandbox, Dungeons e 10 idiomas chegam automaticamente.\r\n\r\n2. IDIOMA PADRÃO AUTOMÁTICO:\r\nO idioma do seu Windows foi detectado automaticamente no seletor acima. Você pode trocá-lo agora ou ao vivo dentro do jogo.\r\n\r\n3. TELA CHEIA NATIVA & JOGO JUSTO:\r\nExecuta em modo jogo puro (F11 / Alt+Enter) com progresso protegido na nuvem.\r\n\r\nClique em 'Aceito e Avançar' para continuar."
            },
            // ===================================================================
            // ESPAÑOL
            // ===================================================================
            ["es"] = new Dictionary<string, string>
            {
                ["winTitle"] = "The Vortex World v2.2.0 — Instalador Oficial (x64)",
                ["hdrTitle"] = "The Vortex World v2.2.0 — Instalador Oficial",
                ["step1"] = "Paso 1 de 4: Bienvenida, Idioma y Licencia",
                ["step2"] = "Paso 2 de 4: Diagnóstico de Sistema y Seguridad",
                ["step3"] = "Paso 3 de 4: Carpeta de Instalación y Certificado",
                ["step4"] = "Paso 4 de 4: Instalando The Vortex World...",
                ["doneStep"] = "¡The Vortex World v2.2.0 listo para jugar!",
                ["welcomeH"] = "BIENVENIDO A THE VORTEX WORLD v2.2.0",
                ["diagH"] = "DIAGNÓSTICO DE SISTEMA Y VERIFICACIÓN NIMBUS FORGE",
                ["dirH"] = "SELECCIONE LA CARPETA DE INSTALACIÓN",
                ["dirDesc"] = "The Vortex World se instalará en la siguiente carpeta protegida:",
                ["browse"] = "Examinar...",
                ["space"] = "Espacio necesario: ~2 MB (Cliente Ultra-Compacto Auto-Actualizable)\r\nAccesos directos: Escritorio y Menú Inicio + Idioma Predeterminado",
                ["trustCert"] = "Instalar certificado público oficial Nimbus Forge (.cer) en Windows",
                ["agreeNext"] = "Acepto y Seguir",
                ["next"] = "Siguiente",
                ["back"] = "Atrás",
                ["cancel"] = "Cancelar",
                ["installNow"] = "Instalar Ahora",
                ["installing"] = "Instalando...",
                ["finish"] = "Finalizar",
                ["prep"] = "Preparando carpeta de instalación...",
                ["extracting"] = "Extrayendo: ",
                ["applyingLang"] = "Aplicando idioma predeterminado...",
                ["sysInt"] = "Configurando accesos directos e integración Windows...",
                ["complete"] = "¡Instalación completada con éxito!",
                ["launchAfter"] = " Iniciar The Vortex World ahora",
                ["adminTitle"] = "Permisos de Administrador Requeridos",
                ["adminMsg"] = "El instalador de The Vortex World solo se ejecuta como Administrador.",
                ["terms"] = "THE VORTEX WORLD v2.2.0 — LICENCIA OFICIAL (ES)\r\nDesarrollador: Nimbus Forge (nimbusforge.example)\r\nCliente PC ultra-compacto y auto-actualizable con 10 idiomas en vivo, mundo abierto infinito, planeadores, estudio 3D y progreso en la nube.\r\n\r\nHaz clic en 'Acepto y Seguir' para continuar."
            },
            // ===================================================================
            // FRANÇAIS
            // ===================================================================
            ["fr"] = new Dictionary<string, string>
            {
                ["winTitle"] = "The Vortex World v2.2.0 — Installateur Officiel (x64)",
                ["hdrTitle"] = "The Vortex World v2.2.0 — Installateur Officiel",
                ["step1"] = "Étape 1 sur 4 : Bienvenue, Langue & Licence",
                ["step2"] = "Étape 2 sur 4 : Diagnostics Système & Sécurité",
                ["step3"] = "Étape 3 sur 4 : Dossier d'Installation & Certificat",
                ["step4"] = "Étape 4 sur 4 : Installation de The Vortex World...",
                ["doneStep"] = "The Vortex World v2.2.0 est prêt !",
                ["welcomeH"] = "BIENVENUE DANS THE VORTEX WORLD v2.2.0",
                ["diagH"] = "DIAGNOSTICS SYSTÈME & VÉRIFICATION NIMBUS FORGE",
                ["dirH"] = "CHOISIR LE DOSSIER D'INSTALLATION",
                ["dirDesc"] = "The Vortex World sera installé dans le dossier protégé suivant :",
                ["browse"] = "Parcourir...",
                ["space"] = "Espace requis : ~2 Mo (Client PC Ultra-Compact Auto-Mis à jour)",
                ["trustCert"] = "Installer le certificat public Nimbus Forge (.cer) dans Windows",
                ["agreeNext"] = "Accepter & Suivant",
                ["next"] = "Suivant",
                ["back"] = "Retour",
                ["cancel"] = "Annuler",
                ["installNow"] = "Installer",
                ["installing"] = "Installation...",
                ["finish"] = "Terminer",
                ["prep"] = "Préparation du dossier...",
                ["extracting"] = "Extraction : ",
                ["applyingLang"] = "Application de la langue par défaut...",
                ["sysInt"] = "Création des raccourcis et intégration Windows...",
                ["complete"] = "Installation terminée avec succès !",
                ["launchAfter"] = " Lancer The Vortex World maintenant",
                ["adminTitle"] = "Droits Administrateur Requis",
                ["adminMsg"] = "Cet installateur nécessite des privilèges Administrateur.",
                ["terms"] = "THE VORTEX WORLD v2.2.0 — LICENCE OFFICIELLE (FR)\r\nAuteur : Nimbus Forge (nimbusforge.example)\r\nClient PC ultra-compact auto-actualisable, 10 langues, monde ouvert infini et progression cloud.\r\n\r\nCliquez sur 'Accepter & Suivant' pour continuer."
            },
            // ===================================================================
            // DEUTSCH
            // ===================================================================
            ["de"] = new Dictionary<string, string>
            {
                ["winTitle"] = "The Vortex World v2.2.0 — Offizielles Setup (x64)",
                ["hdrTitle"] = "The Vortex World v2.2.0 — Offizielles Setup",
                ["step1"] = "Schritt 1 von 4: Willkommen, Sprache & Lizenz",
                ["step2"] = "Schritt 2 von 4: Systemdiagnose & Sicherheit",
                ["step3"] = "Schritt 3 von 4: Installationsordner & Zertifikat",
                ["step4"] = "Schritt 4 von 4: The Vortex World wird installiert...",
                ["doneStep"] = "The Vortex World v2.2.0 ist spielbereit!",
                ["welcomeH"] = "WILLKOMMEN BEI THE VORTEX WORLD v2.2.0",
                ["diagH"] = "SYSTEMDIAGNOSE & NIMBUS FORGE VERIFIZIERUNG",
                ["dirH"] = "INSTALLATIONSORDNER WÄHLEN",
                ["dirDesc"] = "The Vortex World wird in folgendem geschützten Ordner installiert:",
                ["browse"] = "Ändern...",
                ["space"] = "Speicherbedarf: ~2 MB (Ultrakompakter Auto-Update PC-Client)",
                ["trustCert"] = "Offizielles Nimbus Forge Zertifikat (.cer) in Windows installieren",
                ["agreeNext"] = "Akzeptieren & Weiter",
                ["next"] = "Weiter",
                ["back"] = "Zurück",
                ["cancel"] = "Abbrechen",
                ["installNow"] = "Jetzt installieren",
                ["installing"] = "Installiere...",
                ["finish"] = "Fertigstellen",
                ["prep"] = "Ordner wird vorbereitet...",
                ["extracting"] = "Entpacke: ",
                ["applyingLang"] = "Standardsprache wird gespeichert...",
                ["sysInt"] = "Verknüpfungen & Windows-Integration werden erstellt...",
                ["complete"] = "Installation erfolgreich abgeschlossen!",
                ["launchAfter"] = " The Vortex World jetzt starten",
                ["adminTitle"] = "Administratorrechte erforderlich",
                ["adminMsg"] = "Dieses Setup erfordert Administratorrechte.",
                ["terms"] = "THE VORTEX WORLD v2.2.0 — OFFIZIELLE LIZENZ (DE)\r\nEntwickler: Nimbus Forge (nimbusforge.example)\r\nUltrakompakter Auto-Update PC-Client mit 10 Sprachen, endloser Open World und Cloud-Speicher."
            },
            // ===================================================================
            // ITALIANO
            // ===================================================================
            ["it"] = new Dictionary<string, string>
            {
                ["winTitle"] = "The Vortex World v2.2.0 — Installer Ufficiale (x64)",
                ["hdrTitle"] = "The Vortex World v2.2.0 — Installer Ufficiale",
                ["step1"] = "Passaggio 1 di 4: Benvenuto, Lingua e Licenza",
                ["step2"] = "Passaggio 2 di 4: Diagnostica Sistema e Sicurezza",
                ["step3"] = "Passaggio 3 di 4: Cartella di Installazione",
                ["step4"] = "Passaggio 4 di 4: Installazione di The Vortex World...",
                ["doneStep"] = "The Vortex World v2.2.0 è pronto!",
                ["welcomeH"] = "BENVENUTO IN THE VORTEX WORLD v2.2.0",
                ["diagH"] = "DIAGNOSTICA SISTEMA & VERIFICA NIMBUS FORGE",
                ["dirH"] = "SELEZIONA CARTELLA DI INSTALLAZIONE",
                ["dirDesc"] = "The Vortex World verrà installato nella seguente cartella protetta:",
                ["browse"] = "Sfoglia...",
                ["space"] = "Spazio richiesto: ~2 MB (Client PC Ultra-Compatto Auto-Aggiornante)",
                ["trustCert"] = "Installa certificato pubblico Nimbus Forge (.cer) in Windows",
                ["agreeNext"] = "Accetta e Avanti",
                ["next"] = "Avanti",
                ["back"] = "Indietro",
                ["cancel"] = "Annulla",
                ["installNow"] = "Installa Ora",
                ["installing"] = "Installazione...",
                ["finish"] = "Fine",
                ["prep"] = "Preparazione cartella...",
                ["extracting"] = "Estrazione: ",
                ["applyingLang"] = "Salvataggio lingua predefinita...",
                ["sysInt"] = "Creazione collegamenti e integrazione Windows...",
                ["complete"] = "Installazione completata con successo!",
                ["launchAfter"] = " Avvia The Vortex World ora",
                ["adminTitle"] = "Permessi di Amministratore Richiesti",
                ["adminMsg"] = "Questo installer richiede privilegi di Amministratore.",
                ["terms"] = "THE VORTEX WORLD v2.2.0 — LICENZA UFFICIALE (IT)\r\nSviluppatore: Nimbus Forge (nimbusforge.example)\r\nClient PC ultra-compatto auto-aggiornante con 10 lingue e salvataggio cloud."
            },
            // ===================================================================
            // РУССКИЙ
            // ===================================================================
            ["ru"] = new Dictionary<string, string>
            {
                ["winTitle"] = "The Vortex World v2.2.0 — Официальный установщик (x64)",
                ["hdrTitle"] = "The Vortex World v2.2.0 — Официальный установщик",
                ["step1"] = "Шаг 1 из 4: Приветствие, Язык и Лицензия",
                ["step2"] = "Шаг 2 из 4: Диагностика системы и безопасность",
                ["step3"] = "Шаг 3 из 4: Папка установки и сертификат",
                ["step4"] = "Шаг 4 из 4: Установка The Vortex World...",
                ["doneStep"] = "The Vortex World v2.2.0 готов к игре!",
                ["welcomeH"] = "ДОБРО ПОЖАЛОВАТЬ В THE VORTEX WORLD v2.2.0",
                ["diagH"] = "ДИАГНОСТИКА СИСТЕМЫ NIMBUS FORGE",
                ["dirH"] = "ВЫБЕРИТЕ ПАПКУ УСТАНОВКИ",
                ["dirDesc"] = "The Vortex World будет установлен в следующую защищённую папку:",
                ["browse"] = "Обзор...",
                ["space"] = "Требуется места: ~2 МБ (Ультракомпактный автообновляемый клиент)",
                ["trustCert"] = "Установить публичный сертификат Nimbus Forge (.cer) в Windows",
                ["agreeNext"] = "Принять и далее",
                ["next"] = "Далее",
                ["back"] = "Назад",
                ["cancel"] = "Отмена",
                ["installNow"] = "Установить",
                ["installing"] = "Установка...",
                ["finish"] = "Готово",
                ["prep"] = "Подготовка папки установки...",
                ["extracting"] = "Распаковка: ",
                ["applyingLang"] = "Сохранение языка по умолчанию...",
                ["sysInt"] = "Создание ярлыков и интеграция с Windows...",
                ["complete"] = "Установка успешно завершена!",
                ["launchAfter"] = " Запустить The Vortex World сейчас",
                ["adminTitle"] = "Требуются права Администратора",
                ["adminMsg"] = "Для установки The Vortex World требуются права Администратора.",
                ["terms"] = "THE VORTEX WORLD v2.2.0 — ОФИЦИАЛЬНАЯ ЛИЦЕНЗИЯ (RU)\r\nРазработчик: Nimbus Forge (nimbusforge.example)\r\nУльтракомпактный клиент с автообновлением, 10 языками и облачным сохранением."
            },
            // ===================================================================
            // 日本語
            // ===================================================================
            ["ja"] = new Dictionary<string, string>
            {
                ["winTitle"] = "The Vortex World v2.2.0 — 公式セットアップ (x64)",
                ["hdrTitle"] = "The Vortex World v2.2.0 — 公式セットアップ",
                ["step1"] = "ステップ 1/4: ようこそ・既定の言語と利用規約",
                ["step2"] = "ステップ 2/4: システム診断とセキュリティ確認",
                ["step3"] = "ステップ 3/4: インストール先フォルダと証明書",
                ["step4"] = "ステップ 4/4: The Vortex World をインストール中...",
                ["doneStep"] = "The Vortex World v2.2.0 の準備が完了しました！",
                ["welcomeH"] = "THE VORTEX WORLD v2.2.0 へようこそ",
                ["diagH"] = "システム診断・NIMBUS FORGE 検証",
                ["dirH"] = "インストール先フォルダを選択",
                ["dirDesc"] = "The Vortex World は以下の保護フォルダにインストールされます:",
                ["browse"] = "参照...",
                ["space"] = "必要空き容量: 約 2 MB (超軽量・自動更新 PC クライアント)",
                ["trustCert"] = "Nimbus Forge 公式公開証明書 (.cer) を Windows に登録する",
                ["agreeNext"] = "同意して次へ",
                ["next"] = "次へ",
                ["back"] = "戻る",
                ["cancel"] = "キャンセル",
                ["installNow"] = "今すぐインストール",
                ["installing"] = "インストール中...",
                ["finish"] = "完了",
                ["prep"] = "インストールフォルダを準備中...",
                ["extracting"] = "展開中: ",
                ["applyingLang"] = "既定の言語を適用中...",
                ["sysInt"] = "ショートカットと Windows 連携を設定中...",
                ["complete"] = "インストールが正常に完了しました！",
                ["launchAfter"] = " 今すぐ The Vortex World を起動",
                ["adminTitle"] = "管理者権限が必要です",
                ["adminMsg"] = "The Vortex World のインストールには管理者権限が必要です。",
                ["terms"] = "THE VORTEX WORLD v2.2.0 — 公式利用規約 (JA)\r\n開発: Nimbus Forge (nimbusforge.example)\r\n10言語対応・自動更新の超軽量オープンワールド MMORPG PC クライアント。"
            },
            // ===================================================================
            // 한국어
            // ===================================================================
            ["ko"] = new Dictionary<string, string>
            {
                ["winTitle"] = "The Vortex World v2.2.0 — 공식 설치 프로그램 (x64)",
                ["hdrTitle"] = "The Vortex World v2.2.0 — 공식 설치 프로그램",
                ["step1"] = "1/4 단계: 환영, 기본 언어 및 약관",
                ["step2"] = "2/4 단계: 시스템 진단 및 보안 검증",
                ["step3"] = "3/4 단계: 설치 경로 및 인증서",
                ["step4"] = "4/4 단계: The Vortex World 설치 중...",
                ["doneStep"] = "The Vortex World v2.2.0 실행 준비 완료!",
                ["welcomeH"] = "THE VORTEX WORLD v2.2.0 에 오신 것을 환영합니다",
                ["diagH"] = "시스템 진단 및 NIMBUS FORGE 검증",
                ["dirH"] = "설치 폴더 선택",
                ["dirDesc"] = "The Vortex World 가 다음 보호 폴더에 설치됩니다:",
                ["browse"] = "찾아보기...",
                ["space"] = "필요 디스크 공간: 약 2 MB (초경량 자동 업데이트 클라이언트)",
                ["trustCert"] = "Windows에 Nimbus Forge 공식 인증서 (.cer) 설치",
                ["agreeNext"] = "동의 및 다음",
                ["next"] = "다음",
                ["back"] = "이전",
                ["cancel"] = "취소",
                ["installNow"] = "지금 설치",
                ["installing"] = "설치 중...",
                ["finish"] = "완료",
                ["prep"] = "설치 폴더 준비 중...",
                ["extracting"] = "압축 해제 중: ",
                ["applyingLang"] = "기본 언어 적용 중...",
                ["sysInt"] = "바로 가기 및 Windows 연동 구성 중...",
                ["complete"] = "설치가 성공적으로 완료되었습니다!",
                ["launchAfter"] = " 지금 The Vortex World 실행",
                ["adminTitle"] = "관리자 권한 필요",
                ["adminMsg"] = "The Vortex World 설치는 관리자 권한으로만 실행할 수 있습니다.",
                ["terms"] = "THE VORTEX WORLD v2.2.0 — 공식 라이선스 (KO)\r\n개발사: Nimbus Forge (nimbusforge.example)\r\n10개 언어 지원 및 자동 업데이트를 제공하는 초경량 오픈 월드 MMORPG 클라이언트."
            },
            // ===================================================================
            // 简体中文
            // ===================================================================
            ["zh-CN"] = new Dictionary<string, string>
            {
                ["winTitle"] = "The Vortex World v2.2.0 — 官方安装程序 (x64)",
                ["hdrTitle"] = "The Vortex World v2.2.0 — 官方安装程序",
                ["step1"] = "第 1/4 步：欢迎、默认语言与许可协议",
                ["step2"] = "第 2/4 步：系统诊断与安全验证",
                ["step3"] = "第 3/4 步：安装目录与受信任证书",
                ["step4"] = "第 4/4 步：正在安装 The Vortex World...",
                ["doneStep"] = "The Vortex World v2.2.0 已准备就绪！",
                ["welcomeH"] = "欢迎来到 THE VORTEX WORLD v2.2.0",
                ["diagH"] = "系统诊断与 NIMBUS FORGE 安全验证",
                ["dirH"] = "选择安装目录（管理员权限）",
                ["dirDesc"] = "The Vortex World 将安装到以下受保护的目录：",
                ["browse"] = "浏览...",
                ["space"] = "所需磁盘空间：约 2 MB（超轻量自动更新 PC 客户端）",
                ["trustCert"] = "安装 Nimbus Forge 官方公钥证书 (.cer) 到 Windows",
                ["agreeNext"] = "同意并继续",
                ["next"] = "下一步",
                ["back"] = "上一步",
                ["cancel"] = "取消",
                ["installNow"] = "立即安装",
                ["installing"] = "安装中...",
                ["finish"] = "完成",
                ["prep"] = "正在准备安装目录...",
                ["extracting"] = "正在解压：",
                ["applyingLang"] = "正在应用默认语言设置...",
                ["sysInt"] = "正在配置快捷方式与 Windows 集成...",
                ["complete"] = "安装已成功完成！",
                ["launchAfter"] = " 立即启动 The Vortex World",
                ["adminTitle"] = "需要管理员权限",
                ["adminMsg"] = "The Vortex World 安装程序仅支持以管理员权限运行。",
                ["terms"] = "THE VORTEX WORLD v2.2.0 — 官方许可协议 (简体中文)\r\n开发商：Nimbus Forge (nimbusforge.example)\r\n支持 10 种实时语言与自动更新的超轻量无限开放世界 MMORPG 客户端。"
            }
        };
    }
}
