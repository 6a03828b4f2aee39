/*
 * Supplies the game's Russian text by overriding the string properties of Lang, each getter
 * returning one fixed literal and nothing else. Callers reach these through Lang.Get, as the
 * status panel does for its day and level labels, so which texts appear depends on the Lang
 * subclass that Get returns. The class keeps no state, needs no call order, and its constructor
 * does nothing.
 */
using UnityEngine;

/// <summary>
/// Every member is a get-only override, so adding a text here also needs a matching abstract or
/// virtual property in Lang, or the override will not compile.
/// </summary>
public class LangRU : Lang
{

    /// <summary>
    /// Sets nothing, because all values are literals inside getters; the parameterless Lang
    /// constructor still runs first, as it does for any derived class.
    /// </summary>
    public LangRU()
    {

    }

    /// <summary>
    /// Holds the same words as BusinessOfferText further down, but as a separate literal, so
    /// editing one leaves the other unchanged.
    /// </summary>
    public override string MailUnitClick { get  {  return "Деловое предложение"; }  }

    /// <summary>
    /// Work mails come in eight numbered groups, each with a _Baslik heading and three bodies
    /// numbered 1 to 3. In order, the headings name game development, 2D design, game design, 3D
    /// modeling, management, marketing, network security and web design, and a new group has to
    /// follow the same naming pattern.
    /// </summary>
    public override string isMaili_1_Baslik { get { return "Разработка игр"; } }
    /// <summary>
    /// Bodies close with a sign-off phrase such as thanks or regards, sometimes followed by a
    /// trailing comma, and carry no sender name of their own.
    /// </summary>
    public override string isMaili_1_1 { get { return "В нашем приложении есть некоторые ошибки. Ты можешь починить это? Мы ждем вашего ответа. спасибо."; } }
    public override string isMaili_1_2 { get { return "Есть идея игры. Можете ли вы помочь мне с кодированием? Ожидаю услышать от тебя. Хорошего дня."; } }
    public override string isMaili_1_3 { get { return "Мы сталкиваемся с некоторыми проблемами с нашей игрой. Ты справишься с этим? С уважением,"; } }
    public override string isMaili_2_Baslik { get { return "2D-дизайн / Изобразительное искусство"; } }
    public override string isMaili_2_1 { get { return "Нам нужно 2 логотипа для нашего бренда. Информация о бренде прилагается в этом письме. Мы ждем вашего ответа. спасибо."; } }
    public override string isMaili_2_2 { get { return "Здравствуйте, можете ли вы спроектировать плакат для нашего музыкального фестиваля? Мы ждем вашего ответа. Хорошего дня."; } }
    public override string isMaili_2_3 { get { return "Здравствуйте, нам нужны значки для нашего сайта электронной коммерции. Ты справишься с этим? С уважением,"; } }
    public override string isMaili_3_Baslik { get { return "Игровой дизайн"; } }
    public override string isMaili_3_1 { get { return "Нам нужен дизайн Uı для нашей мобильной игры. Мы ждем вашего ответа. спасибо."; } }
    public override string isMaili_3_2 { get { return "Здравствуйте, Можете ли вы спроектировать уровни нашей игровой игры? Мы ждем вашего ответа. Хорошего дня."; } }
    public override string isMaili_3_3 { get { return "нам нужны игровые ресурсы для стратегической игры. Можете ли вы его спроектировать? С уважением,"; } }
    public override string isMaili_4_Baslik { get { return "3d моделирование"; } }
    public override string isMaili_4_1 { get { return "Мы разрабатываем 3D-игру.Можете ли вы моделировать наших персонажей? Мы ждем вашего ответа. Хорошего дня."; } }
    public override string isMaili_4_2 { get { return "Здравствуйте, нам нужна 3D-среда для ТВ-рекламы. Можете ли вы доставить его быстро? С уважением."; } }
    public override string isMaili_4_3 { get { return "Здравствуйте, Мы хотим, чтобы логотип нашей компании был 3D. Можете ли вы его спроектировать? С уважением,"; } }
    public override string isMaili_5_Baslik { get { return "управление"; } }
    public override string isMaili_5_1 { get { return "Мы нуждаемся в вас в качестве менеджера проекта для нашего приложения. Мы ждем вашего ответа. спасибо."; } }
    public override string isMaili_5_2 { get { return "Здравствуйте, можете ли вы помочь нам в управлении бюджетом для маркетинга? Ожидаю услышать от тебя. Хорошего дня."; } }
    public override string isMaili_5_3 { get { return "Здравствуйте,Можете ли вы предоставить консультанта по связям с общественностью для нашего сайта? С уважением,"; } }
    public override string isMaili_6_Baslik { get { return "маркетинг"; } }
    public override string isMaili_6_1 { get { return "Здравствуйте, можете ли вы заниматься маркетингом в социальных сетях? Мы ждем вашего ответа. спасибо."; } }
    public override string isMaili_6_2 { get { return "Здравствуйте, можете ли вы помочь нам с узнаваемостью наших брендов в Интернете? Ожидаю услышать от тебя. Хорошего дня."; } }
    public override string isMaili_6_3 { get { return "Здравствуйте, нам нужны наши приложения, чтобы быть лучше. Можете ли вы помочь нам в этом? спасибо,"; } }
    public override string isMaili_7_Baslik { get { return "Сетевая безопасность"; } }
    public override string isMaili_7_1 { get { return "Здравствуйте, Нам нужна ваша помощь в повышении безопасности нашего сайта электронной коммерции. спасибо."; } }
    public override string isMaili_7_2 { get { return "Здравствуйте, Вчера вечером у нас была DDOS-атака, вы можете нам помочь в этом? Ожидаю услышать от тебя. Хорошего дня."; } }
    public override string isMaili_7_3 { get { return "Можете ли вы помочь нам избавиться от червей в наших хостах?  Хорошего дня,"; } }
    public override string isMaili_8_Baslik { get { return "Веб-дизайн"; } }
    public override string isMaili_8_1 { get { return "Здравствуйте, Нам нужна ваша помощь по созданию мобильной версии нашего веб-сайта. Мы ждем вашего ответа."; } }
    public override string isMaili_8_2 { get { return "Здравствуйте, нам нужен дизайн темы для нашего веб-сайта бренда? Ожидаю услышать от тебя. Хорошего дня."; } }
    public override string isMaili_8_3 { get { return "Нам нужен креативный шаблон для нашего криптовалютного веб-сайта. С уважением,"; } }

    /// <summary>
    /// Spam mails use four groups with only two bodies each, numbered 1 and 2, unlike the three
    /// bodies of the work mails above.
    /// </summary>
    public override string SpamMaili_1_Baslik { get { return "Выиграть! Выиграть! Выиграть!"; } }
    public override string SpamMaili_1_1 { get { return "Вы выиграли лотерею на нашем сайте. Зарегистрируйтесь сейчас."; } }
    public override string SpamMaili_1_2 { get { return "Выиграть! Выиграть! Выиграть! Последние 3 часа. Зарегистрируйтесь сейчас и получите шанс выиграть лотерею!!!!!!!!"; } }
    public override string SpamMaili_2_Baslik { get { return "бесплатное продвижение приложений"; } }
    /// <summary>
    /// The install count and dollar amount are plain text inside the literal, written with a dot as
    /// the thousands separator, and are not values computed by the game.
    /// </summary>
    public override string SpamMaili_2_1 { get { return "УСТАНОВКА ПРИЛОЖЕНИЯ!!!!!!! Вы выиграли бесплатно 10.000 инсталляций. ПРОСМОТРЕТЬ СЕЙЧАС!!!"; } }
    public override string SpamMaili_2_2 { get { return "Пусть ваше приложение, известное всем!!! $1000 Попробовать бонус. ПРОСМОТРЕТЬ СЕЙЧАС!!!"; } }
    public override string SpamMaili_3_Baslik { get { return "ВЫ ПОБЕДИТЕЛЬ"; } }
    public override string SpamMaili_3_1 { get { return "Вы выиграли новый ПК!!!! НЕ ПРОПУСТИТЕ ШАНС!! ПРОСМОТРЕТЬ СЕЙЧАС!!!!"; } }
    public override string SpamMaili_3_2 { get { return "Вы выиграли БЕСПЛАТНЫЙ МИРОВОЙ ТУР. ТОЛЬКО НАЖМИТЕ ССЫЛКУ!!!"; } }
    public override string SpamMaili_4_Baslik { get { return "ПОВЕЗЛО ТЕБЕ !"; } }
    public override string SpamMaili_4_1 { get { return "СВОБОДНО BITCOIN!!!! Присоединяйтесь к нам!!!"; } }
    public override string SpamMaili_4_2 { get { return "Вы выиграли подарок. ЩЕЛКНИТЕ, ЧТОБЫ УВИДЕТЬ!!!!!!"; } }

    /// <summary>
    /// Only one mail of this kind exists, and its body property is named _Yazi instead of carrying
    /// a number.
    /// </summary>
    public override string BlackMaili_1_Baslik { get { return "Very Deep Weeb / ##401"; } }
    /// <summary>
    /// Only the part after the double slash is Russian prose; the text before it is kept exactly as
    /// written.
    /// </summary>
    public override string BlackMaili_1_Yazi { get { return "%%#½25515A-SSV-SVVCL-GOVERMENT-SSL-663KK$$66+SS-H4CK // Будьте осторожны, они повсюду!"; } }

    /// <summary>
    /// Short notification lines are numbered 1 to 22 with no gaps. Some end with a period and some
    /// with no punctuation, which changes how they read when joined with other text.
    /// </summary>
    public override string Bildirim1 { get { return "Вы зарабатываете"; } }
    public override string Bildirim2 { get { return "Получил E-Mail."; } }
    public override string Bildirim3 { get { return "Ты так устал."; } }
    public override string Bildirim4 { get { return "Банки хотят денег."; } }
    public override string Bildirim5 { get { return "Вы выиграли лотерею"; } }
    public override string Bildirim6 { get { return "Спамеры обманули вас."; } }
    public override string Bildirim7 { get { return "Нужно больше денег!!"; } }
    public override string Bildirim8 { get { return "Ты смерть."; } }
    public override string Bildirim9 { get { return "Уровень повышен"; } }
    public override string Bildirim10 { get { return "Троянец найден и удален"; } }
    public override string Bildirim11 { get { return "Подождите следующий день для депозита."; } }
    public override string Bildirim12 { get { return "Доброе утро"; } }
    public override string Bildirim13 { get { return "Проверьте статистику своей игры."; } }
    public override string Bildirim14 { get { return "Игра создана."; } }
    public override string Bildirim15 { get { return "Образование завершено."; } }
    /// <summary>
    /// Unlike its neighbours, this line is in Latin capitals rather than Russian.
    /// </summary>
    public override string Bildirim16 { get { return "HACKED!"; } }
    public override string Bildirim17 { get { return "Подарок Llama собранный"; } }
    public override string Bildirim18 { get { return "Bitcoin собранный"; } }
    public override string Bildirim19 { get { return "Завершить активную работу сначала."; } }
    public override string Bildirim20 { get { return "вы получили наличные деньги"; } }
    public override string Bildirim21 { get { return "Спамеры Почти обманули вас!"; } }
    /// <summary>
    /// Ends with a colon and a space, so text appended after it reads as a label followed by its
    /// value.
    /// </summary>
    public override string Bildirim22 { get { return "Выплаты фрилансера : "; } }

    /// <summary>
    /// The letter case of each label is fixed in its literal, which is why some labels come in
    /// capitals and others do not.
    /// </summary>
    public override string Daystext { get { return "ДЕНЬ"; } }
    public override string Leveltext { get { return "УРОВЕНЬ"; } }
    public override string fanstext { get { return "ВЕНТИЛЯТОРЫ"; } }
    public override string ComptleteText { get { return "Полный"; } }
    public override string LanguageText { get { return "Языки"; } }
    public override string MusicText { get { return "Музыка"; } }
    public override string SoundEffectsText { get { return "Звуковые эффекты"; } }
    public override string ShowinfoBoxText { get { return "Показать информационное окно"; } }
    public override string ResetGameText { get { return "Сбросить игру"; } }
    public override string BestFreelancers { get { return "Лучшие фрилансеры"; } }
    public override string NameText { get { return "ИМЯ"; } }
    public override string CoursesAndTrainingsText { get { return "курсы & тренинги"; } }
    public override string ClassText { get { return "Класс"; } }
    public override string HomeMap { get { return "Главная"; } }
    public override string ShopMap { get { return "Магазин"; } }
    public override string ValleyMap { get { return "долина"; } }
    public override string investMap { get { return "Вкладывать деньги"; } }
    public override string ClubMap { get { return "Клуб"; } }
    public override string CityMapText { get { return "Карта города"; } }
    public override string BusinessOfferText { get { return "Деловое предложение"; } }
    public override string btc1Machine { get { return "1 Машина"; } }
    public override string ActiveMachineText { get { return "Активная машина"; } }
    public override string DailyRevenueText { get { return "Ежедневный доход"; } }
    public override string ActiveBitcoin { get { return "Активный биткойн"; } }
    public override string UpgradeText { get { return "модернизировать"; } }
    public override string EarnText { get { return "зарабатывать"; } }
    /// <summary>
    /// The ten percent figure is text only, with the percent sign placed before the number as
    /// written, and no rate in this file is tied to it.
    /// </summary>
    public override string UpgradeMoreDaily { get { return "Зарабатывайте +%10 из всех машин ежедневно"; } }
    public override string BuyandUpgrade { get { return "купить & Обновить"; } }

    /// <summary>
    /// Guide texts are numbered 1 to 13, and each starts with the name of the area it explains,
    /// followed by a comma. Counts written inside them, such as seven topics in Guide4 and thirty
    /// freelancers in Guide7, are fixed text and will not follow any change to those counts
    /// elsewhere.
    /// </summary>
    public override string Guide1 { get { return "КАРТА, Вы можете открыть для себя новые места, пойти в ночной клуб и инвестировать в соответствии с вашим уровнем. "; } }
    public override string Guide2 { get { return "Раздел фрилансера, Вы можете нанять фрилансеров, чтобы заработать больше денег."; } }
    public override string Guide3 { get { return "Биткойн-рум, Вы можете купить машины и обновить их для ежедневного заработка биткойнов."; } }
    public override string Guide4 { get { return "Образование, Вы можете получить уроки по 7 темам и улучшить свои навыки."; } }
    public override string Guide5 { get { return "Комната игрового дизайна, Вы можете создавать игры, продвигать их и зарабатывать кучу денег."; } }
    public override string Guide6 { get { return "Лама дар, Получите свой подарок ламы каждый час. Надеюсь, тебе повезет."; } }
    public override string Guide7 { get { return "Лидеры игр, Вы можете увидеть 30 лучших фрилансеров. Надеюсь, вы можете войти в рейтинг!"; } }
    public override string Guide8 { get { return "Опции, Вы можете достичь общих настроек. ЯЗЫК, МУЗЫКА ..."; } }
    public override string Guide9 { get { return "Показывает ваш уровень, Вы можете повысить уровень, выполнив почтовые задачи. Каждый новый уровень увеличивает деньги, которые вы зарабатываете за задачу."; } }
    public override string Guide10 { get { return "Ваша репутация увеличивается с выполнением задач и инвестиций. Ваш рейтинг зависит от репутации."; } }
    /// <summary>
    /// The price for speeding up the day is not given as a number, only described as some money.
    /// </summary>
    public override string Guide11 { get { return "Показывает количество дней в игре. Нажав на эту кнопку, вы можете навсегда ускорить день, потратив немного денег.."; } }
    public override string Guide12 { get { return "Показывает наличные у вас прямо сейчас."; } }
    public override string Guide13 { get { return "Показывает биткойны, которые у вас есть сейчас. Вы можете заработать биткойны с помощью майнинговых машин или внутриигровой покупки."; } }

    /// <summary>
    /// Help for the first mail comes in two steps: the first points at the mailbox, and the second
    /// at clicking to fill the task bar.
    /// </summary>
    public override string GuideMail1 { get { return "Привет, Похоже, ваш почтовый ящик полон задач. Нажмите на почтовый ящик, чтобы увидеть их."; } }
    public override string GuideMail2 { get { return "Вы должны нажать, чтобы завершить задачу и заполнить панель.  Если вы нажмете на серию, вы можете внезапно увеличить скорость."; } }
    /// <summary>
    /// Club help also comes in two steps: the first explains throwing money on stage for gifts, and
    /// the second says each click during the dance speeds up game time.
    /// </summary>
    public override string GuideDans1 { get { return "Вы можете зарабатывать подарки от людей, бросая деньги на сцену. Покажите им, как это сделать. Но следите за деньгами, не тратьте все..."; } }
    public override string GuideDans2 { get { return "Каждый клик, который вы делали во время танца, ускоряет игровое время. Хороший способ заработать быстрее, если у вас есть инвестиции и игры."; } }

    /// <summary>
    /// Feedback prompt, paired with the rate and agree button texts just below it.
    /// </summary>
    public override string OyunuBegendinizmi { get { return "Привет Фрилансер! Ваше предложение важно для нас. Мы все еще в бета-версии. Пожалуйста, дайте нам знать, что вы хотите увидеть в игре. Спасибо"; } }
    public override string RateUs { get { return "ОЦЕНИТЕ НАС"; } }
    public override string OkSure { get { return "Да конечно"; } }

    /// <summary>
    /// Texts for the hacking event: first the prompt asking the player to keep clicking, then the
    /// losing message, then the winning one.
    /// </summary>
    public override string BiriParaniCaliyor { get { return "Кто-то пытается взломать тебя и получить твои деньги. Сразись с ним и не дай взломать бар. Нажмите, Нажмите.... "; } }
    public override string BesFasterNext { get { return "К сожалению, он получил ваши деньги, будьте быстрее в следующий раз..."; } }
    public override string ParaKurtardin { get { return "Поздравляю, вам удается победить хакера. Деньги в безопасности..."; } }
    /// <summary>
    /// Lama reward texts; the one-hour wait in the next line is written into the string and is not
    /// read from any timer here.
    /// </summary>
    public override string LamaOduluYouWon { get { return "ТЫ ВЫИГРАЛ!!"; } }
    public override string Lamabirsaatsonra { get { return "Следующий лама через 1 час."; } }

    /// <summary>
    /// Captions for choosing a platform, category, name, icon and priority for a new game, followed
    /// by the next, preview and build buttons.
    /// </summary>
    public override string GamesChoosePlatform { get { return "ВЫБРАТЬ ПЛАТФОРМУ"; } }
    public override string GamesPlatformSubtitle { get { return "На какой платформе вы хотите играть в свою игру?"; } }
    public override string GamesChooseCategory { get { return "ВЫБЕРИТЕ КАТЕГОРИЮ"; } }
    public override string GamesOyunismine { get { return "Как называется ваша новая игра?"; } }
    public override string GamesChooseicon { get { return "ЗНАЧОК ИГРЫ"; } }
    public override string GamesChoosePriority { get { return "ВЫБЕРИТЕ ПРИОРИТЕТ"; } }
    public override string GamesChooseFocussubtitle { get { return "Что вы хотите сосредоточиться больше всего при создании этой игры?"; } }
    public override string GamesReadytoBuild { get { return "ГОТОВЫ СТРОИТЬ"; } }
    public override string GamesSonraki { get { return "СЛЕДУЮЩИЙ"; } }
    public override string GamesPreview { get { return "ОБЗОР"; } }
    public override string GamesBaslat { get { return "СТРОИМ"; } }

    /// <summary>
    /// Title of the coupon area and its one-line explanation of permanent boosts.
    /// </summary>
    public override string CouponsMap { get { return "купоны"; } }
    public override string CouponsSubtitle { get { return "Вы можете заработать постоянную силу, используя купоны."; } }

    /// <summary>
    /// Confirmation question asking whether to delete all saved data; it holds only the question,
    /// with no button captions.
    /// </summary>
    public override string ResetALL { get { return "Вы уверены, что хотите удалить все свои данные?"; } }

    /// <summary>
    /// Labels for a created game's statistics (downloads, online users, star reviews, total income
    /// and total expense), followed by the promotion and list headings.
    /// </summary>
    public override string GamesDownloads { get { return "Загрузки"; } }
    public override string GamesOnlineUsers { get { return "Пользователи онлайн"; } }
    public override string GamesStarReviews { get { return "Звездные обзоры"; } }
    public override string GamesTotalincome { get { return "Общая прибыль"; } }
    public override string GamesTotalExpense { get { return "Суммарные расходы"; } }
    public override string GamesAdsPromotion { get { return "РЕКЛАМНАЯ ПРОДВИЖЕНИЕ"; } }
    public override string GamesCreatedGamesTitle { get { return "СОЗДАННЫЕ ИГРЫ"; } }

    /// <summary>
    /// Coupon preview texts. The subtitle says coupons are used by buying a balloon in the shop and
    /// travelling to another country, and it names mail tasks, hiring freelancers and investing as
    /// ways to collect them.
    /// </summary>
    public override string CouponsPreviewClick { get { return "Нажмите, чтобы просмотреть"; } }
    public override string CouponsPreviewTitle { get { return "Накопленные купоны"; } }
    public override string CouponsPreviewSubtitle { get { return "Вам нужно купить воздушный шар в магазине и путешествовать по другой стране, чтобы использовать накопленные купоны. Выполнение почтовых заданий, наем фрилансеров и инвестирование - лучшие способы накопления купонов."; } }
    public override string Balonguidetitle { get { return "Вы готовы открыть для себя новые страны с помощью воздушного шара?"; } }
    /// <summary>
    /// Warns that travelling to a new country removes money, bought items and investments, and pays
    /// coupons for tasks done since the start; the text only describes the reset and does not
    /// perform it.
    /// </summary>
    public override string Balonguidesubtitle { get { return "Когда вы путешествуете в новую страну, ваши деньги, купленные вами вещи и сделанные вами инвестиции будут удалены. Вы получите много купонов для задач, которые вы выполнили с самого начала. С помощью этих купонов вы можете купить постоянные обновления в разделе купонов на карте, и вы сможете расширить свой бизнес."; } }
    /// <summary>
    /// Caption for the button that confirms the balloon trip.
    /// </summary>
    public override string Balonguidebtntext { get { return "ПОГНАЛИ !"; } }


}
