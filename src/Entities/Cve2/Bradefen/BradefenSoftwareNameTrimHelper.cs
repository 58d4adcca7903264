/*
 * Normalises imported software entries so that names written in different ways compare alike.
 * Publishers lose punctuation and legal-form suffixes. Application names lose their own version,
 * version-like numbers, the word "version", a standalone major version, commas and language tags.
 * Versions lose double quotes. TrimApplicationNames changes each list item in place through the
 * three public trim methods, and each of them turns a blank input into null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace GarteRex.WebServices.Core.Entities.Cve2.Bradefen
{
    public class BradefenSoftwareNameTrimHelper
    {
        /// <summary>
        /// DisplayName is trimmed before Version, so the name is matched against the raw version
        /// string. A null list throws when the foreach starts.
        /// </summary>
        public void TrimApplicationNames(List<AssetManagementApplicationMediumDTO> bradefenSoftwareToImport)
        {
            foreach (var software in bradefenSoftwareToImport)
            {
                software.Publisher = this.TrimBradefenPublisher(software.Publisher);
                software.DisplayName = this.TrimBradefenApplication(software.DisplayName, software.Version);
                software.Version = this.TrimBradefenApplicationVersion(software.Version);
            }
        }

        public string TrimBradefenPublisher(string publisher)
        {
            if (string.IsNullOrWhiteSpace(publisher))
            {
                return null;
            }

            // Punctuation goes first, so "Acme Co., Ltd." becomes "Acme Co Ltd". The calls below
            // then drop Ltd and then Co, which leaves "Acme".
            publisher = publisher.Replace(",", "").Replace(".", "");
            // Longer forms come before their prefixes, such as Corporation before Corp and "GmbH &
            // Co KG" before Co and GmbH, so the longer form is removed whole.
            publisher = this.ReplaceCompanyType(publisher, "Limited");
            publisher = this.ReplaceCompanyType(publisher, "Ltd");
            publisher = this.ReplaceCompanyType(publisher, "Incorporated");
            publisher = this.ReplaceCompanyType(publisher, "Inc");
            publisher = this.ReplaceCompanyType(publisher, "LLC");
            publisher = this.ReplaceCompanyType(publisher, "Corporate");
            publisher = this.ReplaceCompanyType(publisher, "Corporation");
            publisher = this.ReplaceCompanyType(publisher, "Corporations");
            publisher = this.ReplaceCompanyType(publisher, "Corp");
            publisher = this.ReplaceCompanyType(publisher, "GmbH & Co KG");
            publisher = this.ReplaceCompanyType(publisher, "GmbH & CoKG");
            publisher = this.ReplaceCompanyType(publisher, "Co");
            publisher = this.ReplaceCompanyType(publisher, "GmbH");
            publisher = this.ReplaceCompanyType(publisher, "AG");
            publisher = this.ReplaceCompanyType(publisher, "ohg");
            // Escaped because each removeType is put into a regex pattern; the other suffixes hold
            // no regex metacharacters.
            publisher = this.ReplaceCompanyType(publisher, @"\(R\)");
            publisher = this.ReplaceCompanyType(publisher, "SRO");
            publisher = this.ReplaceCompanyType(publisher, "ZAO");
            return publisher;
        }

        /// <summary>
        /// Three passes run in turn. The first drops the suffix at the very end, case-sensitively
        /// and even when it touches the word before it. The second, case-insensitive, turns a
        /// spaced occurrence inside the string into one space. The third, also case-insensitive,
        /// drops a spaced occurrence at the end. The result is then trimmed.
        /// </summary>
        private string ReplaceCompanyType(string company, string removeType)
        {
            company = Regex.Replace(company, removeType + "$", "");
            company = Regex.Replace(company, " " + removeType + " ", " ", RegexOptions.IgnoreCase);
            company = Regex.Replace(company, " " + removeType + "$", "", RegexOptions.IgnoreCase);
            company = company.Trim();
            return company;
        }

        public string TrimBradefenApplication(string application, string version)
        {
            if (string.IsNullOrWhiteSpace(application))
            {
                return null;
            }

            // A null version becomes empty, so the concatenations below do not need null checks.
            version = version?.Trim() ?? "";
            application = application.Replace("(" + version + ")", "");
            // The guard skips an empty version, which would match everywhere. The version is only
            // removed where no letter, digit or dot touches it, so version "16" leaves "2016" whole.
            if (version.Length > 0)
            {
                application = Regex.Replace(application, @"(?<![\w.])" + Regex.Escape(version) + @"(?![\w.])", "");
            }
            // Strips dotted or dashed numbers with up to four parts, along with any leading dash,
            // space, "v" or parenthesis and any trailing space or parenthesis. For example "Tool -
            // v1.2.3" becomes "Tool ".
            application = Regex.Replace(application, "[ -]{0,}[ (]{0,}[ v]{0,}[ (]{0,}[0-9]{1,5}[.-]{1}[0-9]{1,5}([.-]{1}[0-9]{1,5}){0,2}[ )]{0,}", " ");
            application = Regex.Replace(application, @"[ ]{2,}", " ");
            // Reuses the suffix remover to drop the word "version", with \b as a regex word
            // boundary.
            application = this.ReplaceCompanyType(application, @"\bversion");

            if (version.Contains("."))
            {
                // Takes the part before the first dot, so version "2019.1" gives a major of
                // "2019".
                var versionMajor = version.Split('.')[0];

                // The digit check keeps regex metacharacters out of the patterns below.
                if (Regex.IsMatch(versionMajor, @"^\d*$"))
                {
                    // With major "2019", "Foo 2019 Update 3" becomes "Foo ". The next two lines
                    // remove " 2019 " inside the name and " 2019" at its end, and an optional "v"
                    // or dot may come before the number.
                    application = Regex.Replace(application, " [v.]{0,2}" + versionMajor + " (Update [0-9]{1,3}){1,1}", " ");
                    application = Regex.Replace(application, " [v.]{0,2}" + versionMajor + " ", " ");
                    application = Regex.Replace(application, " [v.]{0,2}" + versionMajor + "$", "");
                }
            }


            application = application.Replace(",", "");

            // languages
            if (!application.ToLower().Contains("language") && !application.ToLower().Contains("sprach"))
            {
                application = this.ReplaceLanguageInApplicationName(application, "en-us");
                application = this.ReplaceLanguageInApplicationName(application, "de");
                application = this.ReplaceLanguageInApplicationName(application, "English");
                application = this.ReplaceLanguageInApplicationName(application, "Français");
                application = this.ReplaceLanguageInApplicationName(application, "Deutsch");
                application = this.ReplaceLanguageInApplicationName(application, "German");
                application = this.ReplaceLanguageInApplicationName(application, "deu");
                application = this.ReplaceLanguageInApplicationName(application, "enu");
                application = this.ReplaceLanguageInApplicationName(application, "čeština");
                application = this.ReplaceLanguageInApplicationName(application, "CHS");
                application = this.ReplaceLanguageInApplicationName(application, "CSY");
                application = this.ReplaceLanguageInApplicationName(application, "FIN");
                application = this.ReplaceLanguageInApplicationName(application, "FRA");
                application = this.ReplaceLanguageInApplicationName(application, "KOR");
                application = this.ReplaceLanguageInApplicationName(application, "NOR");
                application = this.ReplaceLanguageInApplicationName(application, "suomi");
                application = this.ReplaceLanguageInApplicationName(application, "한국어");
                application = this.ReplaceLanguageInApplicationName(application, "简体中文");
            }

            // The earlier removals can leave double spaces and a trailing space, so they are
            // collapsed and trimmed last.
            application = Regex.Replace(application, @"[ ]{2,}", " ");
            return application.Trim();
        }

        /// <summary>
        /// An optional dash before the space and parentheses around the tag go with it. For
        /// example, "Foo - (German)" becomes "Foo ".
        /// </summary>
        private string ReplaceLanguageInApplicationName(string applicationName, string lang)
        {
            // A tag only matches after a space and must end at a space or at the end of the
            // string, so "de" inside "Code" is left alone. It becomes one space, so the words
            // around it stay apart.
            return Regex.Replace(applicationName, "[-]{0,1} [(]{0,1}" + lang + "[)]{0,1}([ ]{1,}|$)", " ", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// The blank check runs before quotes are removed, so a version made only of quotes returns
        /// an empty string, not null.
        /// </summary>
        public string TrimBradefenApplicationVersion(string version)
        {
            if (string.IsNullOrWhiteSpace(version))
            {
                return null;
            }

            version = version.Replace("\"", "");
            return version.Trim();
        }
    }
}
