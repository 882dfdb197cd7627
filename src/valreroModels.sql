-- The tables of valreroEntities in SQLite's dialect. Keys are declared int, not integer, so that
-- they read back as Int32; the caller gives each key.
CREATE TABLE Packages (
    packageID int NOT NULL PRIMARY KEY,
    location nvarchar(100),
    packagename nvarchar(100),
    description nvarchar(1000),
    adultprice decimal(18, 2),
    childprice decimal(18, 2),
    departure nvarchar(100),
    sales int,
    tourpicurl nvarchar(255),
    tourvidurl nvarchar(255)
);
CREATE TABLE Tours (
    tourID int NOT NULL PRIMARY KEY,
    departuredate datetime,
    offer decimal(18, 2),
    packageID int REFERENCES Packages (packageID)
);
CREATE TABLE Users (
    username nvarchar(50) NOT NULL PRIMARY KEY
);
CREATE TABLE Bookings (
    bookingID int NOT NULL PRIMARY KEY,
    tourID int REFERENCES Tours (tourID),
    username nvarchar(50) REFERENCES Users (username),
    adults int,
    children int,
    status nvarchar(50)
);
CREATE TABLE MailingLists (
    mailinglistID int NOT NULL PRIMARY KEY,
    title nvarchar(100),
    description nvarchar(1000)
);
CREATE TABLE Subscriptions (
    username nvarchar(50) NOT NULL REFERENCES Users (username),
    mailinglistID int NOT NULL REFERENCES MailingLists (mailinglistID),
    subscriptiondate datetime,
    PRIMARY KEY (username, mailinglistID)
);
