/*
 * Checks that Module1.parse_formula turns a formula text into a function of x and y with C#-style
 * precedence, yields 1 or 0 for comparisons and !, knows the listed functions and pi, and returns
 * null for text it can't parse.
 */
using System;
using Xunit;

public class FormulaTests
{
    [Theory]
    [InlineData("1+2*3", 7)]
    [InlineData("(1+2)*3", 9)]
    [InlineData("10-4-3", 3)]
    [InlineData("8/2/2", 2)]
    [InlineData("2*3%4", 2)]
    [InlineData("-7%3", -1)]
    [InlineData("-2*-3", 6)]
    [InlineData(" x * y + 1.5e1 ", 27)]
    public void ArithmeticKeepsCsPrecedence(string formula, double expected)
    {
        // Each formula is evaluated at x=3, y=4 to 12 decimal places; for example " x * y + 1.5e1
        // " gives 3*4+15 = 27, and "-7%3" keeps the dividend's sign, giving -1.
        Assert.Equal(expected, Module1.parse_formula(formula)(3, 4), 12);
    }

    [Theory]
    [InlineData("x>y", 1, 0)]
    [InlineData("x<y", 0, 1)]
    [InlineData("x>=3", 1, 0)]
    [InlineData("y<=2", 1, 0)]
    [InlineData("1+1==2", 1, 1)]
    [InlineData("x<y==0", 1, 0)]
    [InlineData("x!=3", 0, 1)]
    [InlineData("!(x-3)", 1, 0)]
    [InlineData("!x+1", 1, 1)]
    public void ComparisonsAndNotGiveOneOrZero(string formula, double at_3_1, double at_1_3)
    {
        Func<double, double, double> f = Module1.parse_formula(formula);
        // At (3,1), "x<y==0" is (0==0) = 1, and "!x+1" is 0+1 = 1, so ! binds tighter than +.
        Assert.Equal(at_3_1, f(3, 1));
        Assert.Equal(at_1_3, f(1, 3));
    }

    [Fact]
    public void FunctionsAndPi()
    {
        // The terms sum as 1+1+0-1+0+0 = 1.
        Assert.Equal(1, Module1.parse_formula("sin(pi/2)+cos(0)+tan(0)-exp(0)+asin(0)+acos(1)")(0, 0), 12);
        Assert.Equal(Math.PI, Module1.parse_formula("atan(1)*4")(0, 0), 12);
        Assert.Equal(6, Module1.parse_formula("sqrt(16)+abs(-x)")(2, 0), 12);
        Assert.Equal(5, Module1.parse_formula("log(exp(y))")(0, 5), 12);
    }

    [Theory]
    [InlineData("")]
    [InlineData("x+")]
    [InlineData("(x")]
    [InlineData("x)")]
    [InlineData("x y")]
    [InlineData("x=y")]
    [InlineData("2..3")]
    [InlineData("foo(1)")]
    [InlineData("sin x")]
    [InlineData("z")]
    public void WhatDoesNotParseGivesNull(string formula)
    {
        Assert.Null(Module1.parse_formula(formula));
    }
}
