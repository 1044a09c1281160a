-- Stand-in: the point-of-sale program's tables that the loyalty module reads and writes, for
-- MariaDB in the database dbo. Loaded before db/schema.sql.

CREATE TABLE Customer (
  CustID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CustomerNumber VARCHAR(20) NOT NULL,
  CustomerName VARCHAR(100) NULL,
  CustomertFirstName VARCHAR(100) NULL,
  Initial VARCHAR(10) NULL,
  Title VARCHAR(10) NULL,
  IdCoNo VARCHAR(30) NULL,
  Address1 VARCHAR(100) NULL,
  Address2 VARCHAR(100) NULL,
  Address3 VARCHAR(100) NULL,
  Address4 VARCHAR(100) NULL,
  AddressCode VARCHAR(30) NULL,
  AccountNumber VARCHAR(30) NULL,
  VatNumber VARCHAR(30) NULL,
  TelCellNumber VARCHAR(20) NULL,
  EmailAddress VARCHAR(100) NULL,
  SMSNotify TINYINT(1) NULL,
  EMNotify TINYINT(1) NULL,
  PINQuestion LONGTEXT NULL,
  CreateDate VARCHAR(30) NULL,
  IsWholesale TINYINT(1) NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);
