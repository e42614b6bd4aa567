-- Schema of the TeachBookManagerEntities model for PostgreSQL.
DROP VIEW IF EXISTS "BookOutList";
DROP TABLE IF EXISTS "BookOut", "BookStore", "Personnel", "Users";

CREATE TABLE "Users" (
    "id" serial PRIMARY KEY,
    "username" text NOT NULL,
    "password" text NOT NULL
);

CREATE TABLE "BookStore" (
    "id" serial PRIMARY KEY,
    "bookname" text NOT NULL,
    "sortid" integer NOT NULL,
    "counts" integer NOT NULL,
    "outs" integer NOT NULL,
    "datetime" timestamp NOT NULL,
    "signer" text NOT NULL,
    "uid" integer NOT NULL REFERENCES "Users" ("id"),
    "sender" text NOT NULL,
    "copyright" text NOT NULL,
    "note" text NOT NULL
);

CREATE TABLE "BookOut" (
    "id" serial PRIMARY KEY,
    "bookid" integer NOT NULL REFERENCES "BookStore" ("id"),
    "counts" integer NOT NULL,
    "datetime" timestamp NOT NULL,
    "stucla" text NOT NULL,
    "student" text NOT NULL,
    "signer" text NOT NULL,
    "note" text NOT NULL,
    "uid" integer NOT NULL REFERENCES "Users" ("id")
);

CREATE TABLE "Personnel" (
    "id" serial PRIMARY KEY,
    "group" text NOT NULL,
    "name" text NOT NULL,
    "card" text NOT NULL,
    "signer" text NOT NULL,
    "note" text NOT NULL
);

CREATE VIEW "BookOutList" AS
    SELECT s."bookname", o."id", o."bookid", o."counts", o."datetime", o."stucla", o."student", o."signer", o."note", o."uid"
    FROM "BookOut" o JOIN "BookStore" s ON s."id" = o."bookid";
