/*
 * Supplies the English texts as overrides of Lang properties, each a getter that returns a
 * literal, with no fields and no state. The texts fall into groups: job mails by category, spam
 * mails, one dark mail, numbered notifications, screen labels, guide texts, event messages, the
 * game-building screens, and the coupon and balloon texts. A text is changed by editing its
 * literal; other code reads the texts by property name.
 */
using UnityEngine;

/// <summary>
/// English set of the game's texts. Each override returns a fixed literal, so repeated reads give
/// the same string and never build a new one.
/// </summary>
public class LangEN : Lang
{

    /// <summary>
    /// The constructor does nothing; an instance carries no data beyond its overrides.
    /// </summary>
    public LangEN()
    {

    }

    /// <summary>
    /// Has the same words as BusinessOfferText below but is a separate property, so changing one
    /// leaves the other as it is.
    /// </summary>
    public override string MailUnitClick { get { return "Business Offer"; } }

    /// <summary>
    /// Job mails come in eight categories, isMaili_1 to isMaili_8. Each has a _Baslik title and
    /// three bodies numbered _1 to _3, so a mail is named by category and body number; isMaili_4_2,
    /// for example, is the second 3D Modeling body.
    /// </summary>
    public override string isMaili_1_Baslik { get { return "Game Development"; } }
    /// <summary>
    /// Each body ends with a closing phrase, and several end on a comma, as a sign-off would.
    /// </summary>
    public override string isMaili_1_1 { get { return "There are some bugs in our app. Can you fix them? We are waiting for your reply. Thank you."; } }
    public override string isMaili_1_2 { get { return "I have an idea for a game. Can you help me with the coding? Looking forward to hearing from you. Have a nice day."; } }
    public override string isMaili_1_3 { get { return "We are facing some problems with our game. Can you handle it? Best regards,"; } }
    public override string isMaili_2_Baslik { get { return "2D Design / Visual Arts"; } }
    public override string isMaili_2_1 { get { return "We need 2 logos for our brand. The brand information is attached to this mail. We are waiting for your reply. Thank you."; } }
    public override string isMaili_2_2 { get { return "Hello, can you design a poster for our music festival? We are waiting for your reply. Have a nice day."; } }
    public override string isMaili_2_3 { get { return "Hello, we need icons for our e-commerce site. Can you handle it? Best regards,"; } }
    public override string isMaili_3_Baslik { get { return "Game Design"; } }
    public override string isMaili_3_1 { get { return "We need a UI design for our mobile game. We are waiting for your reply. Thank you."; } }
    public override string isMaili_3_2 { get { return "Hello, can you design the levels of our game? We are waiting for your reply. Have a nice day."; } }
    public override string isMaili_3_3 { get { return "We need game assets for a strategy game. Can you design them? Best regards,"; } }
    public override string isMaili_4_Baslik { get { return "3D Modeling"; } }
    public override string isMaili_4_1 { get { return "We are developing a 3D game. Can you model our characters? We are waiting for your reply. Have a nice day."; } }
    public override string isMaili_4_2 { get { return "Hello, we need a 3D environment for a TV commercial. Can you deliver it quickly? Best regards."; } }
    public override string isMaili_4_3 { get { return "Hello, we want our company logo to be 3D. Can you design it? Best regards,"; } }
    public override string isMaili_5_Baslik { get { return "Management"; } }
    public override string isMaili_5_1 { get { return "We need you as a project manager for our app. We are waiting for your reply. Thank you."; } }
    public override string isMaili_5_2 { get { return "Hello, can you help us manage our marketing budget? Looking forward to hearing from you. Have a nice day."; } }
    public override string isMaili_5_3 { get { return "Hello, can you provide a public relations consultant for our website? Best regards,"; } }
    public override string isMaili_6_Baslik { get { return "Marketing"; } }
    public override string isMaili_6_1 { get { return "Hello, can you handle our social media marketing? We are waiting for your reply. Thank you."; } }
    public override string isMaili_6_2 { get { return "Hello, can you help us raise our brands' awareness on the Internet? Looking forward to hearing from you. Have a nice day."; } }
    public override string isMaili_6_3 { get { return "Hello, we need our apps to be better. Can you help us with that? Thanks,"; } }
    public override string isMaili_7_Baslik { get { return "Network Security"; } }
    public override string isMaili_7_1 { get { return "Hello, we need your help to improve the security of our e-commerce site. Thank you."; } }
    public override string isMaili_7_2 { get { return "Hello, we had a DDOS attack last night. Can you help us with it? Looking forward to hearing from you. Have a nice day."; } }
    public override string isMaili_7_3 { get { return "Can you help us get rid of the worms on our hosts?  Have a nice day,"; } }
    public override string isMaili_8_Baslik { get { return "Web Design"; } }
    public override string isMaili_8_1 { get { return "Hello, we need your help to build a mobile version of our website. We are waiting for your reply."; } }
    public override string isMaili_8_2 { get { return "Hello, can you make a theme design for our brand's website? Looking forward to hearing from you. Have a nice day."; } }
    public override string isMaili_8_3 { get { return "We need a creative template for our cryptocurrency website. Best regards,"; } }

    /// <summary>
    /// Spam mails use four categories, SpamMaili_1 to SpamMaili_4, each with a title and only two
    /// bodies.
    /// </summary>
    public override string SpamMaili_1_Baslik { get { return "Win! Win! Win!"; } }
    public override string SpamMaili_1_1 { get { return "You have won the lottery on our site. Sign up now."; } }
    public override string SpamMaili_1_2 { get { return "Win! Win! Win! Last 3 hours. Sign up now and get a chance to win the lottery!!!!!!!!"; } }
    public override string SpamMaili_2_Baslik { get { return "Free app promotion"; } }
    /// <summary>
    /// The dot in "10.000" groups thousands, the same form formatStringWithDot produces; it does
    /// not mark a decimal.
    /// </summary>
    public override string SpamMaili_2_1 { get { return "APP INSTALLS!!!!!!! You have won 10.000 free installs. VIEW NOW!!!"; } }
    /// <summary>
    /// Here the amount "$1000" is written with no grouping.
    /// </summary>
    public override string SpamMaili_2_2 { get { return "Make your app known to everyone!!! $1000 trial bonus. VIEW NOW!!!"; } }
    public override string SpamMaili_3_Baslik { get { return "YOU ARE A WINNER"; } }
    public override string SpamMaili_3_1 { get { return "You have won a new PC!!!! DON'T MISS THE CHANCE!! VIEW NOW!!!!"; } }
    public override string SpamMaili_3_2 { get { return "You have won a FREE WORLD TOUR. JUST CLICK THE LINK!!!"; } }
    public override string SpamMaili_4_Baslik { get { return "LUCKY YOU !"; } }
    public override string SpamMaili_4_1 { get { return "FREE BITCOIN!!!! Join us!!!"; } }
    public override string SpamMaili_4_2 { get { return "You have won a gift. CLICK TO SEE!!!!!!"; } }

    /// <summary>
    /// The single dark mail has a title and one body, named Yazi instead of a number.
    /// </summary>
    public override string BlackMaili_1_Baslik { get { return "Very Deep Weeb / ##401"; } }
    /// <summary>
    /// The body is returned exactly as written, symbols included. The double slash sits inside the
    /// string literal, so the text after it is part of the string, not a comment.
    /// </summary>
    public override string BlackMaili_1_Yazi { get { return "%%#½25515A-SSV-SVVCL-GOVERMENT-SSL-663KK$$66+SS-H4CK // Be careful, they are everywhere!"; } }

    /// <summary>
    /// Notifications are numbered Bildirim1 to Bildirim22. This one ends without a space or
    /// punctuation, so anything joined directly onto it needs its own separator.
    /// </summary>
    public override string Bildirim1 { get { return "You earn"; } }
    public override string Bildirim2 { get { return "E-Mail received."; } }
    public override string Bildirim3 { get { return "You are so tired."; } }
    public override string Bildirim4 { get { return "The banks want money."; } }
    public override string Bildirim5 { get { return "You won the lottery"; } }
    public override string Bildirim6 { get { return "Spammers scammed you."; } }
    public override string Bildirim7 { get { return "Need more money!!"; } }
    public override string Bildirim8 { get { return "You are dead."; } }
    public override string Bildirim9 { get { return "Level up"; } }
    public override string Bildirim10 { get { return "Trojan found and removed"; } }
    public override string Bildirim11 { get { return "Wait for the next day to deposit."; } }
    public override string Bildirim12 { get { return "Good morning"; } }
    public override string Bildirim13 { get { return "Check your game's statistics."; } }
    public override string Bildirim14 { get { return "Game created."; } }
    public override string Bildirim15 { get { return "Education completed."; } }
    /// <summary>
    /// Unlike the other notifications, this one is written all in capitals.
    /// </summary>
    public override string Bildirim16 { get { return "HACKED!"; } }
    public override string Bildirim17 { get { return "Llama gift collected"; } }
    public override string Bildirim18 { get { return "Bitcoin collected"; } }
    public override string Bildirim19 { get { return "Finish the active job first."; } }
    public override string Bildirim20 { get { return "You received cash"; } }
    public override string Bildirim21 { get { return "Spammers almost scammed you!"; } }
    /// <summary>
    /// Ends in " : " with a trailing space, so an amount joined directly onto it reads "Freelancer
    /// payments : 500".
    /// </summary>
    public override string Bildirim22 { get { return "Freelancer payments : "; } }

    /// <summary>
    /// Screen labels keep their case exactly as written: some are upper case, like DAY and LEVEL,
    /// others title case.
    /// </summary>
    public override string Daystext { get { return "DAY"; } }
    public override string Leveltext { get { return "LEVEL"; } }
    public override string fanstext { get { return "FANS"; } }
    public override string ComptleteText { get { return "Complete"; } }
    public override string LanguageText { get { return "Languages"; } }
    public override string MusicText { get { return "Music"; } }
    public override string SoundEffectsText { get { return "Sound Effects"; } }
    public override string ShowinfoBoxText { get { return "Show Info Box"; } }
    public override string ResetGameText { get { return "Reset Game"; } }
    public override string BestFreelancers { get { return "Best Freelancers"; } }
    public override string NameText { get { return "NAME"; } }
    public override string CoursesAndTrainingsText { get { return "Courses & Trainings"; } }
    public override string ClassText { get { return "Class"; } }
    public override string HomeMap { get { return "Home"; } }
    public override string ShopMap { get { return "Shop"; } }
    public override string ValleyMap { get { return "Valley"; } }
    public override string investMap { get { return "Invest"; } }
    public override string ClubMap { get { return "Club"; } }
    public override string CityMapText { get { return "City Map"; } }
    public override string BusinessOfferText { get { return "Business Offer"; } }
    public override string btc1Machine { get { return "1 Machine"; } }
    public override string ActiveMachineText { get { return "Active Machine"; } }
    public override string DailyRevenueText { get { return "Daily Revenue"; } }
    public override string ActiveBitcoin { get { return "Active Bitcoin"; } }
    public override string UpgradeText { get { return "Upgrade"; } }
    public override string EarnText { get { return "Earn"; } }
    /// <summary>
    /// The percent sign comes before the number, "+%10", exactly as written.
    /// </summary>
    public override string UpgradeMoreDaily { get { return "Earn +%10 from all machines daily"; } }
    public override string BuyandUpgrade { get { return "Buy & Upgrade"; } }

    /// <summary>
    /// Guide1 to Guide13 each start with the thing being described, followed by a comma. Guides 1
    /// to 8 cover places and menus; 9 to 13 cover the level, reputation, day, cash and bitcoin
    /// displays. This first text ends in a space.
    /// </summary>
    public override string Guide1 { get { return "MAP, you can discover new places, go to the night club and invest according to your level. "; } }
    public override string Guide2 { get { return "Freelancer section, you can hire freelancers to earn more money."; } }
    public override string Guide3 { get { return "Bitcoin room, you can buy machines and upgrade them to earn bitcoins every day."; } }
    public override string Guide4 { get { return "Education, you can take lessons on 7 subjects and improve your skills."; } }
    public override string Guide5 { get { return "Game design room, you can create games, promote them and earn lots of money."; } }
    public override string Guide6 { get { return "Llama gift, get your llama gift every hour. Hope you get lucky."; } }
    /// <summary>
    /// The figure 30 is only text; nothing here limits a ranking.
    /// </summary>
    public override string Guide7 { get { return "Game leaders, you can see the top 30 freelancers. Hope you can make it into the ranking!"; } }
    public override string Guide8 { get { return "Options, you can reach the general settings. LANGUAGE, MUSIC ..."; } }
    public override string Guide9 { get { return "Shows your level, you can level up by completing mail tasks. Each new level increases the money you earn per task."; } }
    public override string Guide10 { get { return "Your reputation increases as you complete tasks and make investments. Your ranking depends on your reputation."; } }
    public override string Guide11 { get { return "Shows the number of days in the game. By tapping this button, you can permanently speed up the day by spending some money.."; } }
    public override string Guide12 { get { return "Shows the cash you have right now."; } }
    public override string Guide13 { get { return "Shows the bitcoins you have now. You can earn bitcoins with mining machines or in-game purchases."; } }

    /// <summary>
    /// The mail guide has two steps, GuideMail1 and GuideMail2, and the dance guide likewise has
    /// GuideDans1 and GuideDans2.
    /// </summary>
    public override string GuideMail1 { get { return "Hi, it looks like your mailbox is full of tasks. Tap the mailbox to see them."; } }
    public override string GuideMail2 { get { return "You have to tap to complete the task and fill the bar.  If you tap in a streak, you can suddenly boost your speed."; } }
    public override string GuideDans1 { get { return "You can earn gifts from people by throwing money on the stage. Show them how it's done. But keep an eye on your money, don't spend it all..."; } }
    public override string GuideDans2 { get { return "Every click you make during the dance speeds up the game time. A good way to earn faster if you have investments and games."; } }

    /// <summary>
    /// The feedback prompt, followed by the two short texts "RATE US" and "Yes, sure".
    /// </summary>
    public override string OyunuBegendinizmi { get { return "Hi Freelancer! Your suggestions are important to us. We are still in beta. Please let us know what you would like to see in the game. Thanks"; } }
    public override string RateUs { get { return "RATE US"; } }
    public override string OkSure { get { return "Yes, sure"; } }

    /// <summary>
    /// The hacker event: first the warning shown while the bar is defended, then the texts for
    /// losing and for saving the money.
    /// </summary>
    public override string BiriParaniCaliyor { get { return "Someone is trying to hack you and take your money. Fight back and don't let the bar get hacked. Tap, Tap.... "; } }
    public override string BesFasterNext { get { return "Sorry, he got your money, be faster next time..."; } }
    public override string ParaKurtardin { get { return "Congratulations, you managed to beat the hacker. The money is safe..."; } }
    /// <summary>
    /// Llama gift texts; "1 hour" is only words and sets no timer.
    /// </summary>
    public override string LamaOduluYouWon { get { return "YOU WON!!"; } }
    public override string Lamabirsaatsonra { get { return "Next llama in 1 hour."; } }

    /// <summary>
    /// Texts for the game-building steps: headings and subtitles for platform, category, name, icon
    /// and priority, then the READY TO BUILD heading and the NEXT, PREVIEW and BUILD labels.
    /// </summary>
    public override string GamesChoosePlatform { get { return "CHOOSE PLATFORM"; } }
    public override string GamesPlatformSubtitle { get { return "Which platform do you want your game to be played on?"; } }
    public override string GamesChooseCategory { get { return "CHOOSE CATEGORY"; } }
    public override string GamesOyunismine { get { return "What is the name of your new game?"; } }
    public override string GamesChooseicon { get { return "GAME ICON"; } }
    public override string GamesChoosePriority { get { return "CHOOSE PRIORITY"; } }
    public override string GamesChooseFocussubtitle { get { return "What do you want to focus on most while making this game?"; } }
    public override string GamesReadytoBuild { get { return "READY TO BUILD"; } }
    public override string GamesSonraki { get { return "NEXT"; } }
    public override string GamesPreview { get { return "PREVIEW"; } }
    public override string GamesBaslat { get { return "BUILD"; } }

    /// <summary>
    /// The coupon entry on the map and its one-line explanation.
    /// </summary>
    public override string CouponsMap { get { return "Coupons"; } }
    public override string CouponsSubtitle { get { return "You can gain permanent power by using coupons."; } }

    /// <summary>
    /// The confirmation question before all data is deleted.
    /// </summary>
    public override string ResetALL { get { return "Are you sure you want to delete all your data?"; } }

    /// <summary>
    /// Statistics labels for a created game, followed by the promotion and created-games headings.
    /// </summary>
    public override string GamesDownloads { get { return "Downloads"; } }
    public override string GamesOnlineUsers { get { return "Online Users"; } }
    public override string GamesStarReviews { get { return "Star Reviews"; } }
    public override string GamesTotalincome { get { return "Total Income"; } }
    public override string GamesTotalExpense { get { return "Total Expense"; } }
    public override string GamesAdsPromotion { get { return "ADS PROMOTION"; } }
    public override string GamesCreatedGamesTitle { get { return "CREATED GAMES"; } }

    /// <summary>
    /// Coupon preview texts: the tap hint, the title, and the long explanation of using coupons
    /// through balloon travel.
    /// </summary>
    public override string CouponsPreviewClick { get { return "Tap to preview"; } }
    public override string CouponsPreviewTitle { get { return "Accumulated Coupons"; } }
    public override string CouponsPreviewSubtitle { get { return "You need to buy a balloon in the shop and travel to another country to use your accumulated coupons. Completing mail tasks, hiring freelancers and investing are the best ways to accumulate coupons."; } }
    /// <summary>
    /// The balloon guide: its question, the explanation of what is lost and gained on travel, and
    /// the button label.
    /// </summary>
    public override string Balonguidetitle { get { return "Are you ready to discover new countries with a balloon?"; } }
    public override string Balonguidesubtitle { get { return "When you travel to a new country, your money, the things you bought and the investments you made will be removed. You will get lots of coupons for the tasks you have completed since the beginning. With these coupons you can buy permanent upgrades in the coupons section of the map, and you will be able to grow your business."; } }
    public override string Balonguidebtntext { get { return "LET'S GO !"; } }


}
