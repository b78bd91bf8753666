-- The table that Mono's SqliteMembershipProvider keeps its accounts in (it does not create it).
CREATE TABLE IF NOT EXISTS Users (
  pId guid NOT NULL PRIMARY KEY,
  Username varchar(255) NOT NULL,
  ApplicationName varchar(255) NOT NULL,
  Email varchar(128) NOT NULL,
  Comment varchar(255),
  Password varchar(128) NOT NULL,
  PasswordQuestion varchar(255),
  PasswordAnswer varchar(255),
  IsApproved boolean,
  IsOnLine boolean,
  IsLockedOut boolean,
  LastActivityDate datetime,
  LastLoginDate datetime,
  LastPasswordChangedDate datetime,
  CreationDate datetime,
  LastLockedOutDate datetime,
  FailedPasswordAttemptCount integer,
  FailedPasswordAttemptWindowStart datetime,
  FailedPasswordAnswerAttemptCount integer,
  FailedPasswordAnswerAttemptWindowStart datetime,
  UNIQUE (Username, ApplicationName)
);
