/*
 * Supplies the Turkish wording for the same set of game texts by overriding Lang's string
 * properties, one fixed literal per getter. The class keeps no fields, so every instance behaves
 * the same and reading a property has no side effects. Its members mirror the Spanish class name
 * for name, so the two should be changed together when a text is added or removed. Each property
 * must also exist on Lang, or the override fails to compile.
 */
using UnityEngine;

/// <summary>
/// Turkish set of the game's texts. Each override returns a fixed literal, like LangRU.
/// </summary>
public class LangTR : Lang
{

    /// <summary>
    /// The constructor is empty because all texts are literals and nothing needs to be set up
    /// before a property is read.
    /// </summary>
    public LangTR()
    {

    }

    /// <summary>
    /// Holds the same text as BusinessOfferText below, yet each property returns its own literal.
    /// Both need editing to keep them matching.
    /// </summary>
    public override string MailUnitClick { get { return "İş Teklifi"; } }

    /// <summary>
    /// Eight job categories, each made of a heading property ending in _Baslik and three body
    /// properties numbered _1 to _3. The group number in the name is what pairs a body with its
    /// heading.
    /// </summary>
    public override string isMaili_1_Baslik { get { return "Oyun Geliştirme"; } }
    public override string isMaili_1_1 { get { return "Uygulamamızda bazı hatalar var. Bunları düzeltebilir misiniz? Cevabınızı bekliyoruz. Teşekkürler."; } }
    public override string isMaili_1_2 { get { return "Bir oyun fikrim var. Kodlamasında bana yardım edebilir misiniz? Sizden haber bekliyorum. İyi günler."; } }
    public override string isMaili_1_3 { get { return "Oyunumuzla ilgili bazı sorunlar yaşıyoruz. Bununla başa çıkabilir misiniz? Saygılarımızla,"; } }
    public override string isMaili_2_Baslik { get { return "2D Tasarım / Görsel Sanatlar"; } }
    /// <summary>
    /// The count of two logos is typed into the sentence as a digit. Nothing here fills it in from
    /// a value.
    /// </summary>
    public override string isMaili_2_1 { get { return "Markamız için 2 logoya ihtiyacımız var. Marka bilgileri bu e-postanın ekindedir. Cevabınızı bekliyoruz. Teşekkürler."; } }
    public override string isMaili_2_2 { get { return "Merhaba, müzik festivalimiz için bir afiş tasarlayabilir misiniz? Cevabınızı bekliyoruz. İyi günler."; } }
    public override string isMaili_2_3 { get { return "Merhaba, e-ticaret sitemiz için simgelere ihtiyacımız var. Bununla başa çıkabilir misiniz? Saygılarımızla,"; } }
    public override string isMaili_3_Baslik { get { return "Oyun Tasarımı"; } }
    public override string isMaili_3_1 { get { return "Mobil oyunumuz için arayüz (UI) tasarımına ihtiyacımız var. Cevabınızı bekliyoruz. Teşekkürler."; } }
    public override string isMaili_3_2 { get { return "Merhaba, oyunumuzun bölümlerini tasarlayabilir misiniz? Cevabınızı bekliyoruz. İyi günler."; } }
    public override string isMaili_3_3 { get { return "Strateji oyunumuz için oyun varlıklarına ihtiyacımız var. Bunları tasarlayabilir misiniz? Saygılarımızla,"; } }
    public override string isMaili_4_Baslik { get { return "3D Modelleme"; } }
    public override string isMaili_4_1 { get { return "3D bir oyun geliştiriyoruz. Karakterlerimizi modelleyebilir misiniz? Cevabınızı bekliyoruz. İyi günler."; } }
    /// <summary>
    /// Some bodies end with a period and others with a comma, exactly as written in each literal.
    /// No sign-off is added here.
    /// </summary>
    public override string isMaili_4_2 { get { return "Merhaba, bir TV reklamı için 3D ortama ihtiyacımız var. Bunu hızlıca teslim edebilir misiniz? Saygılarımızla."; } }
    public override string isMaili_4_3 { get { return "Merhaba, şirket logomuzun 3D olmasını istiyoruz. Bunu tasarlayabilir misiniz? Saygılarımızla,"; } }
    public override string isMaili_5_Baslik { get { return "Yönetim"; } }
    public override string isMaili_5_1 { get { return "Uygulamamız için proje yöneticisi olarak size ihtiyacımız var. Cevabınızı bekliyoruz. Teşekkürler."; } }
    public override string isMaili_5_2 { get { return "Merhaba, pazarlama bütçemizi yönetmemize yardım edebilir misiniz? Sizden haber bekliyorum. İyi günler."; } }
    public override string isMaili_5_3 { get { return "Merhaba, web sitemiz için bir halkla ilişkiler danışmanı sağlayabilir misiniz? Saygılarımızla,"; } }
    public override string isMaili_6_Baslik { get { return "Pazarlama"; } }
    public override string isMaili_6_1 { get { return "Merhaba, sosyal medya pazarlamamızı üstlenebilir misiniz? Cevabınızı bekliyoruz. Teşekkürler."; } }
    public override string isMaili_6_2 { get { return "Merhaba, markalarımızın internetteki bilinirliğini artırmamıza yardım edebilir misiniz? Sizden haber bekliyorum. İyi günler."; } }
    public override string isMaili_6_3 { get { return "Merhaba, uygulamalarımızın daha iyi olması gerekiyor. Bu konuda bize yardım edebilir misiniz? Teşekkürler,"; } }
    public override string isMaili_7_Baslik { get { return "Ağ Güvenliği"; } }
    public override string isMaili_7_1 { get { return "Merhaba, e-ticaret sitemizin güvenliğini artırmak için yardımınıza ihtiyacımız var. Teşekkürler."; } }
    public override string isMaili_7_2 { get { return "Merhaba, dün gece DDOS saldırısına uğradık, bu konuda bize yardım edebilir misiniz? Sizden haber bekliyorum. İyi günler."; } }
    /// <summary>
    /// Content inside the quotes, spacing included, is returned exactly as written. Any change to
    /// spacing alters what is displayed.
    /// </summary>
    public override string isMaili_7_3 { get { return "Sunucularımızdaki solucanlardan kurtulmamıza yardım edebilir misiniz?  İyi günler,"; } }
    public override string isMaili_8_Baslik { get { return "Web Tasarımı"; } }
    public override string isMaili_8_1 { get { return "Merhaba, web sitemizin mobil sürümünü oluşturmak için yardımınıza ihtiyacımız var. Cevabınızı bekliyoruz."; } }
    public override string isMaili_8_2 { get { return "Merhaba, marka web sitemiz için bir tema tasarımına ihtiyacımız var, yapabilir misiniz? Sizden haber bekliyorum. İyi günler."; } }
    public override string isMaili_8_3 { get { return "Kripto para web sitemiz için yaratıcı bir şablona ihtiyacımız var. Saygılarımızla,"; } }

    /// <summary>
    /// Four spam groups, each with a heading and two bodies. This is one body fewer than each job
    /// group, so the set of spam members is smaller.
    /// </summary>
    public override string SpamMaili_1_Baslik { get { return "Kazan! Kazan! Kazan!"; } }
    public override string SpamMaili_1_1 { get { return "Sitemizdeki çekilişi kazandınız. Hemen kaydolun."; } }
    public override string SpamMaili_1_2 { get { return "Kazan! Kazan! Kazan! Son 3 saat. Hemen kaydolun ve çekilişi kazanma şansı yakalayın!!!!!!!!"; } }
    public override string SpamMaili_2_Baslik { get { return "Ücretsiz Uygulama Tanıtımı"; } }
    /// <summary>
    /// The period in 10.000 is a typed thousands separator. No culture-based formatting is applied,
    /// so the number appears exactly as written.
    /// </summary>
    public override string SpamMaili_2_1 { get { return "UYGULAMA YÜKLEMESİ!!!!!!! Ücretsiz 10.000 yükleme kazandınız. HEMEN GÖRÜNTÜLE!!!"; } }
    public override string SpamMaili_2_2 { get { return "Uygulamanızı herkes tanısın!!! $1000 deneme bonusu. HEMEN GÖRÜNTÜLE!!!"; } }
    public override string SpamMaili_3_Baslik { get { return "KAZANAN SİZSİNİZ"; } }
    public override string SpamMaili_3_1 { get { return "Yeni bir bilgisayar kazandınız!!!! FIRSATI KAÇIRMAYIN!! HEMEN GÖRÜNTÜLE!!!!"; } }
    public override string SpamMaili_3_2 { get { return "ÜCRETSİZ DÜNYA TURU kazandınız. SADECE BAĞLANTIYA TIKLAYIN!!!"; } }
    public override string SpamMaili_4_Baslik { get { return "ŞANSLI GÜNÜNDESİN !"; } }
    public override string SpamMaili_4_1 { get { return "BEDAVA BITCOIN!!!! Bize katılın!!!"; } }
    public override string SpamMaili_4_2 { get { return "Bir hediye kazandınız. GÖRMEK İÇİN TIKLAYIN!!!!!!"; } }

    /// <summary>
    /// The heading and the code-like start of the next literal match the Spanish class character
    /// for character. Only the closing sentence differs between the two classes.
    /// </summary>
    public override string BlackMaili_1_Baslik { get { return "Very Deep Weeb / ##401"; } }
    /// <summary>
    /// The double slash inside the quotes is part of the string value and does not start a comment,
    /// so everything up to the closing quote is returned.
    /// </summary>
    public override string BlackMaili_1_Yazi { get { return "%%#½25515A-SSV-SVVCL-GOVERMENT-SSL-663KK$$66+SS-H4CK // Dikkatli olun, her yerdeler!"; } }

    /// <summary>
    /// Notification texts numbered 1 to 22, kept in the same numbering as the Spanish class so that
    /// each number carries the same meaning in every language.
    /// </summary>
    public override string Bildirim1 { get { return "Kazanıyorsunuz"; } }
    public override string Bildirim2 { get { return "E-posta aldınız."; } }
    public override string Bildirim3 { get { return "Çok yoruldun."; } }
    public override string Bildirim4 { get { return "Bankalar para istiyor."; } }
    public override string Bildirim5 { get { return "Piyangoyu kazandınız"; } }
    public override string Bildirim6 { get { return "Spamcılar sizi dolandırdı."; } }
    public override string Bildirim7 { get { return "Daha fazla para lazım!!"; } }
    public override string Bildirim8 { get { return "Öldün."; } }
    public override string Bildirim9 { get { return "Seviye yükseldi"; } }
    public override string Bildirim10 { get { return "Truva atı bulundu ve silindi"; } }
    /// <summary>
    /// This refers to waiting for the next day to make a deposit. Only the message lives here, and
    /// no timing check is made in this class.
    /// </summary>
    public override string Bildirim11 { get { return "Para yatırmak için ertesi günü bekleyin."; } }
    public override string Bildirim12 { get { return "Günaydın"; } }
    public override string Bildirim13 { get { return "Oyununuzun istatistiklerini kontrol edin."; } }
    public override string Bildirim14 { get { return "Oyun oluşturuldu."; } }
    public override string Bildirim15 { get { return "Eğitim tamamlandı."; } }
    public override string Bildirim16 { get { return "HACKLENDİN!"; } }
    public override string Bildirim17 { get { return "Lama hediyesi toplandı"; } }
    public override string Bildirim18 { get { return "Bitcoin toplandı"; } }
    public override string Bildirim19 { get { return "Önce aktif işi tamamlayın."; } }
    public override string Bildirim20 { get { return "Nakit para aldınız"; } }
    public override string Bildirim21 { get { return "Spamcılar sizi az kalsın dolandırıyordu!"; } }
    /// <summary>
    /// The literal ends with a space, a colon and a space. Those characters are part of the value
    /// and are not added by any code here.
    /// </summary>
    public override string Bildirim22 { get { return "Freelancer ödemeleri : "; } }

    /// <summary>
    /// Labels in capitals, including dotted capital İ, are typed that way in the literal. No case
    /// conversion runs in this class, so the text appears as stored.
    /// </summary>
    public override string Daystext { get { return "GÜN"; } }
    public override string Leveltext { get { return "SEVİYE"; } }
    public override string fanstext { get { return "HAYRANLAR"; } }
    /// <summary>
    /// The member name must stay exactly as Lang declares it, spelling included. Otherwise this
    /// override no longer matches anything and the class will not compile.
    /// </summary>
    public override string ComptleteText { get { return "Tamamlandı"; } }
    public override string LanguageText { get { return "Diller"; } }
    public override string MusicText { get { return "Müzik"; } }
    public override string SoundEffectsText { get { return "Ses Efektleri"; } }
    public override string ShowinfoBoxText { get { return "Bilgi kutusunu göster"; } }
    public override string ResetGameText { get { return "Oyunu Sıfırla"; } }
    /// <summary>
    /// The apostrophe before the suffix needs no escaping inside a double-quoted C# string.
    /// </summary>
    public override string BestFreelancers { get { return "En İyi Freelancer'lar"; } }
    public override string NameText { get { return "İSİM"; } }
    /// <summary>
    /// The ampersand is plain text in the string and needs no escaping.
    /// </summary>
    public override string CoursesAndTrainingsText { get { return "Kurslar & Eğitimler"; } }
    public override string ClassText { get { return "Sınıf"; } }
    public override string HomeMap { get { return "Ev"; } }
    public override string ShopMap { get { return "Mağaza"; } }
    public override string ValleyMap { get { return "Vadi"; } }
    public override string investMap { get { return "Yatırım Yap"; } }
    public override string ClubMap { get { return "Kulüp"; } }
    public override string CityMapText { get { return "Şehir Haritası"; } }
    public override string BusinessOfferText { get { return "İş Teklifi"; } }
    public override string btc1Machine { get { return "1 Makine"; } }
    public override string ActiveMachineText { get { return "Aktif Makine"; } }
    public override string DailyRevenueText { get { return "Günlük Gelir"; } }
    public override string ActiveBitcoin { get { return "Aktif Bitcoin"; } }
    public override string UpgradeText { get { return "Yükselt"; } }
    public override string EarnText { get { return "Kazan"; } }
    /// <summary>
    /// The percent sign placed before 10 is literal text. Nothing formats it, so the characters
    /// appear as typed.
    /// </summary>
    public override string UpgradeMoreDaily { get { return "Tüm makinelerden her gün +%10 kazanın"; } }
    public override string BuyandUpgrade { get { return "Satın Al & Yükselt"; } }

    /// <summary>
    /// Guide texts 1 to 13 describe the interface parts one by one. The space at the end of this
    /// first literal is part of its value.
    /// </summary>
    public override string Guide1 { get { return "HARİTA, seviyenize göre yeni yerler keşfedebilir, gece kulübüne gidebilir ve yatırım yapabilirsiniz. "; } }
    public override string Guide2 { get { return "Freelancer bölümü, daha fazla para kazanmak için freelancer işe alabilirsiniz."; } }
    public override string Guide3 { get { return "Bitcoin odası, her gün bitcoin kazanmak için makineler satın alıp yükseltebilirsiniz."; } }
    /// <summary>
    /// The seven subjects are stated as a fixed number in the sentence, not read from any data.
    /// </summary>
    public override string Guide4 { get { return "Eğitim, 7 konuda ders alabilir ve becerilerinizi geliştirebilirsiniz."; } }
    public override string Guide5 { get { return "Oyun tasarım odası, oyunlar yapabilir, onları tanıtabilir ve yığınla para kazanabilirsiniz."; } }
    public override string Guide6 { get { return "Lama hediyesi, her saat lama hediyenizi alın. Umarım şanslısınızdır."; } }
    /// <summary>
    /// The top-30 count is hard-coded in the text and would need editing by hand if the leaderboard
    /// size differs.
    /// </summary>
    public override string Guide7 { get { return "Oyun liderleri, en iyi 30 freelancer'ı görebilirsiniz. Umarım siz de sıralamaya girersiniz!"; } }
    public override string Guide8 { get { return "Seçenekler, genel ayarlara ulaşabilirsiniz. DİL, MÜZİK ..."; } }
    public override string Guide9 { get { return "Seviyenizi gösterir, e-posta görevlerini tamamlayarak seviye atlayabilirsiniz. Her yeni seviye, görev başına kazandığınız parayı artırır."; } }
    public override string Guide10 { get { return "İtibarınız, görevleri tamamladıkça ve yatırım yaptıkça artar. Sıralamanız itibarınıza bağlıdır."; } }
    public override string Guide11 { get { return "Oyundaki gün sayısını gösterir. Bu düğmeye basıp biraz para harcayarak günü kalıcı olarak hızlandırabilirsiniz.."; } }
    public override string Guide12 { get { return "Şu anda elinizdeki nakit parayı gösterir."; } }
    public override string Guide13 { get { return "Şu anda sahip olduğunuz bitcoinleri gösterir. Madencilik makineleriyle ya da oyun içi satın alımla bitcoin kazanabilirsiniz."; } }

    /// <summary>
    /// Mail-guide and dance-guide texts for the inbox tapping task and the club scene. Each is a
    /// separate literal with no shared parts.
    /// </summary>
    public override string GuideMail1 { get { return "Merhaba, görünüşe göre gelen kutunuz görevlerle dolu. Görmek için posta kutusuna dokunun."; } }
    public override string GuideMail2 { get { return "Görevi tamamlamak ve çubuğu doldurmak için dokunmanız gerekir.  Art arda dokunursanız hızınızı bir anda artırabilirsiniz."; } }
    public override string GuideDans1 { get { return "Sahneye para atarak insanlardan hediyeler kazanabilirsiniz. Onlara nasıl yapıldığını gösterin. Ama paranıza dikkat edin, hepsini harcamayın..."; } }
    public override string GuideDans2 { get { return "Dans ederken yaptığınız her tıklama oyun zamanını hızlandırır. Yatırımlarınız ve oyunlarınız varsa daha hızlı kazanmanın güzel bir yolu."; } }

    /// <summary>
    /// The feedback request is followed by the button texts RateUs and OkSure. Each of the three is
    /// edited on its own.
    /// </summary>
    public override string OyunuBegendinizmi { get { return "Merhaba Freelancer! Öneriniz bizim için önemli. Hâlâ beta sürümündeyiz. Lütfen oyunda ne görmek istediğinizi bize bildirin. Teşekkürler"; } }
    public override string RateUs { get { return "BİZİ DEĞERLENDİRİN"; } }
    public override string OkSure { get { return "Evet, tabii"; } }

    /// <summary>
    /// Start, loss and win messages for the hacker tapping event. Only the wording lives here, and
    /// the outcome is decided outside this class.
    /// </summary>
    public override string BiriParaniCaliyor { get { return "Biri sizi hackleyip paranızı almaya çalışıyor. Onunla savaşın ve hack çubuğunun dolmasına izin vermeyin. Dokunun, dokunun.... "; } }
    public override string BesFasterNext { get { return "Maalesef paranızı aldı, bir dahaki sefere daha hızlı olun..."; } }
    public override string ParaKurtardin { get { return "Tebrikler, hacker'ı yenmeyi başardınız. Paranız güvende..."; } }
    public override string LamaOduluYouWon { get { return "KAZANDINIZ!!"; } }
    /// <summary>
    /// The one-hour interval exists only in this wording. This class keeps no timer.
    /// </summary>
    public override string Lamabirsaatsonra { get { return "Sonraki lama 1 saat sonra."; } }

    /// <summary>
    /// Step titles and button texts for the game-creation flow, from platform choice through to the
    /// create button.
    /// </summary>
    public override string GamesChoosePlatform { get { return "PLATFORM SEÇİN"; } }
    public override string GamesPlatformSubtitle { get { return "Oyununuzun hangi platformda oynanmasını istiyorsunuz?"; } }
    public override string GamesChooseCategory { get { return "KATEGORİ SEÇİN"; } }
    public override string GamesOyunismine { get { return "Yeni oyununuzun adı ne?"; } }
    public override string GamesChooseicon { get { return "OYUN SİMGESİ"; } }
    public override string GamesChoosePriority { get { return "ÖNCELİK SEÇİN"; } }
    public override string GamesChooseFocussubtitle { get { return "Bu oyunu yaparken en çok neye odaklanmak istiyorsunuz?"; } }
    public override string GamesReadytoBuild { get { return "YAPIMA HAZIR"; } }
    public override string GamesSonraki { get { return "SONRAKİ"; } }
    public override string GamesPreview { get { return "ÖNİZLEME"; } }
    public override string GamesBaslat { get { return "OLUŞTUR"; } }

    /// <summary>
    /// Coupon map label and subtitle about permanent boosts bought with coupons.
    /// </summary>
    public override string CouponsMap { get { return "Kuponlar"; } }
    public override string CouponsSubtitle { get { return "Kupon kullanarak kalıcı güç kazanabilirsiniz."; } }

    /// <summary>
    /// A confirmation question only. Deleting data, if it happens, is not done here.
    /// </summary>
    public override string ResetALL { get { return "Tüm verilerinizi silmek istediğinizden emin misiniz?"; } }

    /// <summary>
    /// Statistics labels for created games: downloads, online users, star reviews, total income,
    /// total expense, ad promotion, and the title.
    /// </summary>
    public override string GamesDownloads { get { return "İndirmeler"; } }
    public override string GamesOnlineUsers { get { return "Çevrimiçi Kullanıcılar"; } }
    public override string GamesStarReviews { get { return "Yıldızlı Değerlendirmeler"; } }
    public override string GamesTotalincome { get { return "Toplam Gelir"; } }
    public override string GamesTotalExpense { get { return "Toplam Gider"; } }
    public override string GamesAdsPromotion { get { return "REKLAM TANITIMI"; } }
    public override string GamesCreatedGamesTitle { get { return "OLUŞTURULAN OYUNLAR"; } }

    /// <summary>
    /// Texts for the coupon preview and the balloon journey. The guide states that travelling
    /// clears money, purchases and investments and pays out coupons for completed tasks.
    /// </summary>
    public override string CouponsPreviewClick { get { return "Görüntülemek için dokunun"; } }
    public override string CouponsPreviewTitle { get { return "Biriken Kuponlar"; } }
    public override string CouponsPreviewSubtitle { get { return "Biriken kuponlarınızı kullanmak için mağazadan bir balon satın alıp başka bir ülkeye seyahat etmeniz gerekir. E-posta görevlerini tamamlamak, freelancer işe almak ve yatırım yapmak kupon biriktirmenin en iyi yollarıdır."; } }
    public override string Balonguidetitle { get { return "Balonla yeni ülkeler keşfetmeye hazır mısınız?"; } }
    /// <summary>
    /// One long regular string with no line breaks. Wrapping is left to whatever component displays
    /// it.
    /// </summary>
    public override string Balonguidesubtitle { get { return "Yeni bir ülkeye seyahat ettiğinizde paranız, satın aldığınız eşyalar ve yaptığınız yatırımlar silinecek. Başından beri tamamladığınız görevler için çok sayıda kupon alacaksınız. Bu kuponlarla haritadaki kupon bölümünden kalıcı yükseltmeler satın alabilir ve işinizi büyütebilirsiniz."; } }
    public override string Balonguidebtntext { get { return "HADİ GİDELİM !"; } }


}
