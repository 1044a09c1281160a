-- The loyalty module's own tables, in the database dbo (so that [dbo].[Table] resolves), for
-- MariaDB standing in for SQL Server. Column types keep what LINQ to SQL compares on update:
-- DATETIME(6) for DateTime, DOUBLE for Float, TINYINT(1) for Bit, LONGTEXT for NVarChar(MAX).
-- Loaded after the point-of-sale's schema (stubs/Melvinix/schema.sql): DuplicateLoyaltyCards
-- reads its Customer table.

CREATE FUNCTION GETDATE() RETURNS DATETIME(6) RETURN NOW(6);

CREATE TABLE MBTransactions (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CustomerNumber VARCHAR(50) NOT NULL,
  InvoiceNumber VARCHAR(50) NOT NULL,
  TransactionDate DATETIME(6) NOT NULL,
  Amount DOUBLE NOT NULL,
  Attendant VARCHAR(50) NOT NULL,
  AuthKey VARCHAR(50) NOT NULL,
  CardNumber LONGTEXT NOT NULL,
  Language VARCHAR(4) NOT NULL,
  ReceiptDate DATETIME(6) NOT NULL,
  ReceiptNumber VARCHAR(20) NOT NULL,
  SequenceNumber INT NOT NULL,
  TerminalID VARCHAR(10) NOT NULL,
  TransactionType VARCHAR(50) NOT NULL,
  Response0 VARCHAR(10) NOT NULL,
  Response1 LONGTEXT NOT NULL,
  Invoiced TINYINT(1) NOT NULL DEFAULT 0,
  RedemptionInvoiceNumber VARCHAR(50) NOT NULL,
  InvoicedDate DATETIME(6) NULL,
  TotalPointsEarned DOUBLE NOT NULL,
  TotalCurrencyEarned DOUBLE NOT NULL,
  CommunityID VARCHAR(10) NOT NULL
);

CREATE TABLE MBTransactionDetail (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InvoiceNumber VARCHAR(50) NOT NULL,
  LineNumber INT NOT NULL,
  Amount INT NOT NULL,
  Description LONGTEXT NULL,
  ProductClass VARCHAR(50) NULL,
  ProductCode VARCHAR(50) NULL,
  Quantity INT NOT NULL,
  PointsEarned DOUBLE NOT NULL,
  CurrencyValue DOUBLE NOT NULL
);

CREATE TABLE MBConfiguration (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PartnerID VARCHAR(50) NOT NULL,
  TerminalID VARCHAR(50) NOT NULL,
  ProductClassID VARCHAR(50) NOT NULL,
  AuthKStart VARCHAR(50) NOT NULL,
  AuthKEnd VARCHAR(50) NOT NULL,
  AutomateLoyaltyPoints TINYINT(1) NOT NULL,
  RedemptionDebtorsNumber VARCHAR(50) NULL,
  RedemptionDebtorsName LONGTEXT NULL,
  PercEarn DOUBLE NOT NULL,
  AllowSMS TINYINT(1) NOT NULL,
  ApiId LONGTEXT NOT NULL
);

INSERT INTO MBConfiguration (PartnerID, TerminalID, ProductClassID, AuthKStart, AuthKEnd,
  AutomateLoyaltyPoints, RedemptionDebtorsNumber, RedemptionDebtorsName, PercEarn, AllowSMS, ApiId)
VALUES ('ELVIZO01', 'TERM01', 'WIL1', 'startkey', 'endkey', 1, 'REDEBT', 'Loyalty redemptions', 0.5, 1, 'elvizo-api');

-- Customers that share one loyalty card number (PINQuestion) with another customer.
CREATE VIEW DuplicateLoyaltyCards AS
  SELECT c.PINQuestion, c.CustomerNumber, c.CustomerName, c.IdCoNo, c.TelCellNumber,
         c.EmailAddress, c.AddressCode, c.CustID
  FROM Customer c
  WHERE c.PINQuestion IS NOT NULL AND c.PINQuestion <> '' AND c.PINQuestion <> '0'
    AND (SELECT COUNT(*) FROM Customer d WHERE d.PINQuestion = c.PINQuestion) > 1;

CREATE TABLE RegionLookup (
  PROVCODE VARCHAR(10) NOT NULL,
  PROVNAME VARCHAR(100) NOT NULL,
  DISTCODE VARCHAR(10) NOT NULL,
  TOWNCODE VARCHAR(10) NOT NULL,
  TOWNNAME VARCHAR(100) NOT NULL,
  PLACECODE VARCHAR(10) NOT NULL,
  PLACENAME VARCHAR(100) NOT NULL,
  BOXCODE VARCHAR(10) NOT NULL
);

INSERT INTO RegionLookup VALUES
  ('GP', 'Gauteng', 'JHB', 'JHB01', 'Johannesburg', 'JHB0101', 'Braamfontein', '2001'),
  ('GP', 'Gauteng', 'JHB', 'JHB01', 'Johannesburg', 'JHB0102', 'Rosebank', '2196'),
  ('GP', 'Gauteng', 'TSH', 'TSH01', 'Pretoria', 'TSH0101', 'Hatfield', '0028'),
  ('WC', 'Western Cape', 'CPT', 'CPT01', 'Cape Town', 'CPT0101', 'Gardens', '8001'),
  ('WC', 'Western Cape', 'CWD', 'STB01', 'Stellenbosch', 'STB0101', 'Die Boord', '7613'),
  ('FS', 'Free State', 'MAN', 'BFN01', 'Bloemfontein', 'BFN0101', 'Westdene', '9301');
